/*
 * Edits an OpenWorkbookActivity using an OpenWorkbookBinder. Both a workbook and a session name
 * must be filled in. The session name is kept outside the binder: it is read from the activity
 * parameters on load and written back to them after the binder saves.
 */
namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
	using System;
	using System.Windows.Controls;

	using AutoMate.Plugins.Excel.Activities.Excel;
	using AutoMate.Plugins.Excel.Binders.Excel;
	using AutoMate.Plugins.UI;
	using AutoMate.Plugins.UI.WPF;
    using AutoMate.Resources.Plugins.Excel;

    /// <summary>
    /// Interaction logic for OpenWorkbookEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(OpenWorkbookActivity), AutowireBinder = true)]
    public partial class OpenWorkbookEditor : ActivityPropertyPane
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OpenWorkbookEditor"/> class.
		/// </summary>
		public OpenWorkbookEditor()
		{
			InitializeComponent();

			this.ActivityChanged    += new ActivityChangedEventHandler(Editor_ActivityChanged);
			this.ActivityChanging   += new ActivityChangingEventHandler(Editor_ActivityChanging);
			this.ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
		}

        private OpenWorkbookBinder Binder
        {
            get { return base.DataContext as OpenWorkbookBinder; }
            set { base.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            // The workbook is checked first, so an empty workbook fails before the session name is
            // looked at.
            if (!base.Validate(this.txtWorkbook, !string.IsNullOrEmpty(this.txtWorkbook.Text), 
                R.ErrorWorkbookEmpty))
                return;

            if (!base.Validate(this.txtSessionName, !string.IsNullOrEmpty(this.txtSessionName.Text), 
                R.ErrorSessionEmpty))
                return;

            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            Binder.Save(args.Parameters, this);

            // The session name is stored by Action.SetSessionName rather than through the binder.
            // It uses the text box value as it stands at save time.
            Action.SetSessionName(args.Parameters, this.txtSessionName.Text);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as OpenWorkbookBinder;

            // Fills the session name text box from the parameters of the activity being loaded,
            // mirroring the write in Editor_ActivityChanging.
            this.txtSessionName.Text = Action.GetSessionName(args.Parameters);
            this.expGeneral.IsExpanded = true;
        }
	}
}
