/*
 * Edits an ActivateWorksheetActivity, backed by an ActivateWorksheetBinder. Loading sets the
 * binder and then loads the session control. Saving writes the session control and then the binder
 * into the parameters. Validation requires either an index or a worksheet name, depending on the
 * binder's Columns value.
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
    /// Interaction logic for ActivateWorksheetEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(ActivateWorksheetActivity), AutowireBinder = true)]
    public partial class ActivateWorksheetEditor : ActivityPropertyPane
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ActivateWorksheetEditor"/> class.
		/// </summary>
		public ActivateWorksheetEditor()
		{
			InitializeComponent();

			this.ActivityChanged    += new ActivityChangedEventHandler(Editor_ActivityChanged);
			this.ActivityChanging   += new ActivityChangingEventHandler(Editor_ActivityChanging);
			this.ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
		}

        /// <summary>
        /// The as cast yields null for any other DataContext type, so the handlers depend on
        /// ActivityChanged having assigned the binder.
        /// </summary>
        private ActivateWorksheetBinder Binder
        {
            get { return base.DataContext as ActivateWorksheetBinder; }
            set { base.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as invalid so that an early return rejects the activity.
            args.IsValid = false;

            if (!this.sessionControl.Validate(this))
                return;
            // When Columns is By_Url, only txtIndex must be filled. For any other value only
            // txtWorksheetName is checked, so an empty index is accepted in that case.
            if (this.Binder.Columns == ListItemColumns.By_Url)
            {
                if (!Validate(this.txtIndex, !string.IsNullOrEmpty(this.txtIndex.Text),
                    R.ErrorIndexMissingSourceUrl))
                    return;
            }else
            {
                if (!Validate(this.txtWorksheetName, !string.IsNullOrEmpty(this.txtWorksheetName.Text),
                    R.ErrorworksheetMissingSource))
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
            Binder = args.Binder as ActivateWorksheetBinder;
            this.sessionControl.Load();

            this.expGeneral.IsExpanded = true;
        }
	}
}
