/*
 * Edits a CloseWorkbookActivity through a CloseWorkbookBinder. Unlike the editors that use a
 * session control, it checks the session through the text of the cmbExcelSession combo box.
 * Loading and saving go through the binder alone.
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
    /// Interaction logic for CloseWorkbookEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(CloseWorkbookActivity), AutowireBinder = true)]
    public partial class CloseWorkbookEditor : ActivityPropertyPane
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CloseWorkbookEditor"/> class.
		/// </summary>
		public CloseWorkbookEditor()
		{
			InitializeComponent();

			this.ActivityChanged    += new ActivityChangedEventHandler(Editor_ActivityChanged);
			this.ActivityChanging   += new ActivityChangingEventHandler(Editor_ActivityChanging);
			this.ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
		}

        private CloseWorkbookBinder Binder
        {
            get { return base.DataContext as CloseWorkbookBinder; }
            set { base.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            // The session combo box must have text, whether typed or selected. This check runs
            // before the save option is looked at.
            if (!base.Validate(this.cmbExcelSession, !string.IsNullOrEmpty(this.cmbExcelSession.Text),
                R.ErrorSessionEmpty))
                return;
            
            // A target file name is required only for the option that saves changes under a given
            // file name. The other save choices pass without it.
            if(Binder.ExcelEndSessionSave==ExcelEndSessionSave.YESSaveChangesasthefollowingfilename)
            {
                if(!base.Validate(this.txtFilesaveas, !string.IsNullOrEmpty(this.txtFilesaveas.Text),
                    R.ErrortxtFilesaveasEmpty))
                    return;
            }

            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // There is no session control here, so the binder alone writes the pane into
            // args.Parameters.
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Binder must be set here before validation runs, because validation reads
            // ExcelEndSessionSave from it.
            Binder = args.Binder as CloseWorkbookBinder;
            
            this.expGeneral.IsExpanded = true;
        }
	}
}
