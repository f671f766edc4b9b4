/*
 * Edits a GetActiveWorksheetActivity with a GetActiveWorksheetBinder. After the session check,
 * validation accepts the pane when at least one of the two combo boxes, worksheet variable or
 * index variable, has non-blank text.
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
    /// Interaction logic for GetActiveWorksheetEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(GetActiveWorksheetActivity), AutowireBinder = true)]
    public partial class GetActiveWorksheetEditor : ActivityPropertyPane
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetActiveWorksheetEditor"/> class.
		/// </summary>
		public GetActiveWorksheetEditor()
		{
			InitializeComponent();

			this.ActivityChanged    += new ActivityChangedEventHandler(Editor_ActivityChanged);
			this.ActivityChanging   += new ActivityChangingEventHandler(Editor_ActivityChanging);
			this.ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
		}

        private GetActiveWorksheetBinder Binder
        {
            get { return base.DataContext as GetActiveWorksheetBinder; }
            set { base.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!this.sessionControl.Validate(this))
                return;
            // IsNullOrWhiteSpace treats text made only of spaces as empty, unlike the
            // IsNullOrEmpty checks in the sibling editors. For example, a blank worksheet with an
            // index of 2 skips this block and passes. If both are blank, the code enters the
            // block.
            if(string.IsNullOrWhiteSpace(this.cmbWorksheetVariable.Text) && string.IsNullOrWhiteSpace(this.cmIndexVariable.Text))
            {
                // Inside this block the worksheet text is already known to be blank. The condition
                // passed here is therefore false, and validation stops with the error tied to
                // cmbWorksheetVariable.
                if (!Validate(this.cmbWorksheetVariable, !string.IsNullOrWhiteSpace(this.cmbWorksheetVariable.Text),
                    R.ErrorVariableEmpty))
                    return;
            }

            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control is saved before the binder writes the parameters.
            this.sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as GetActiveWorksheetBinder;
            this.sessionControl.Load();
            this.expGeneral.IsExpanded = true;
        }
	}
}
