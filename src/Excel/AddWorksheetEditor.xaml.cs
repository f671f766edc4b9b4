/*
 * Edits an AddWorksheetActivity through an AddWorksheetBinder, using the same load, validate and
 * save cycle as the sibling editors. A worksheet name is always required. A template is also
 * required when the sheet type is WorkbookTemplate.
 */
namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
	using System.Windows.Controls;

	using AutoMate.Plugins.Excel.Actions;
	using AutoMate.Plugins.Excel.Activities.Excel;
	using AutoMate.Plugins.Excel.Binders.Excel;
	using AutoMate.Plugins.UI;
	using AutoMate.Plugins.UI.WPF;
    using AutoMate.Resources.Plugins.Excel;

    /// <summary>
    /// Interaction logic for AddWorksheetEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(AddWorksheetActivity), AutowireBinder = true)]
    public partial class AddWorksheetEditor : ActivityPropertyPane
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AddWorksheetEditor"/> class.
		/// </summary>
		public AddWorksheetEditor()
		{
			InitializeComponent();

			this.ActivityChanged    += new ActivityChangedEventHandler(Editor_ActivityChanged);
			this.ActivityChanging   += new ActivityChangingEventHandler(Editor_ActivityChanging);
			this.ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
		}

        /// <summary>
        /// The as cast yields null for a DataContext of another type, so the binder must be set by
        /// ActivityChanged before validation runs.
        /// </summary>
        private AddWorksheetBinder Binder
        {
            get { return base.DataContext as AddWorksheetBinder; }
            set { base.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as invalid so that any early return rejects the activity.
            args.IsValid = false;

            if (!this.sessionControl.Validate(this))
                return;

            // The name is required for every sheet type and is checked before the template. An
            // empty name is therefore the failure hit first, even when the template is also empty.
            if (!Validate(this.txtWorkSheetName, !string.IsNullOrEmpty(this.txtWorkSheetName.Text),
                R.ErrortxtWorkSheetNameEmpty))
                return;
            
            // Only WorkbookTemplate requires txtWorkbookTemplate. For other sheet types the
            // template text is not checked.
            if(this.Binder.SheetType==SheetType.WorkbookTemplate)
            {
                if (!Validate(this.txtWorkbookTemplate, !string.IsNullOrEmpty(this.txtWorkbookTemplate.Text),
                    R.ErrortxtWorkbookTemplateSpcecify))
                    return;
            }


            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control saves before the binder writes args.Parameters.
            this.sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as AddWorksheetBinder;
            this.sessionControl.Load();

            this.expGeneral.IsExpanded = true;
        }
	}
}
