/*
 * Property pane for a close-workbook activity, working through a binder held as the DataContext.
 * It has no session control, so the session is checked by the text of a combo box. A save-as file
 * is required only in SaveAs mode. On save, the parameters go to the binder alone.
 */
using AutoMate.Plugins.UI;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.Excel;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(CloseWorkbookNativeActivity), AutowireBinder = true)]
    public partial class CloseWorkbookNativeEditor : ActivityPropertyPane
    {
        public CloseWorkbookNativeEditor()
        {
			InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        CloseWorkbookNativeBinder Binder
        {
            get { return DataContext as CloseWorkbookNativeBinder; }
            set { DataContext = value; }
        }

        void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Cleared first, so a blank session combo box, or a blank file name in SaveAs mode,
            // returns with the activity still invalid.
            args.IsValid = false;
            if (!Validate(cmbExcelSession, !string.IsNullOrEmpty(cmbExcelSession.Text), R.ErrorSessionEmpty))
                return;
            if (Binder.ExcelEndSessionSave == ExcelEndSessionSave.SaveAs)
            {
                if (!Validate(txtFilesaveas, !string.IsNullOrEmpty(txtFilesaveas.Text), R.ErrortxtFilesaveasEmpty))
                    return;
            }
            args.IsValid = true;
        }

        void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // Only the binder writes args.Parameters here; no other control is saved first.
            Binder.Save(args.Parameters, this);
        }

        void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as CloseWorkbookNativeBinder;
            expGeneral.IsExpanded = true;
        }
    }
}
