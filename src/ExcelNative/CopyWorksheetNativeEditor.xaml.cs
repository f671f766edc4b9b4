/*
 * Property pane for the copy-worksheet activity. It keeps the activity's binder as the WPF
 * DataContext, so XAML bindings act on the binder. ActivityChanged stores the binder and loads the
 * session control. ActivityChanging saves the session control and then the binder into the event
 * parameters. ActivityValidating checks the inputs in order and stops at the first failure.
 */
using System.Windows;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;
using System.Windows.Controls;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(CopyWorksheetNativeActivity), AutowireBinder = true)]
    public partial class CopyWorksheetNativeEditor : ActivityPropertyPane
    {
        /// <summary>
        /// Both the validating and changing handlers read the binder through DataContext; the as
        /// cast yields null when DataContext holds anything else.
        /// </summary>
        private CopyWorksheetNativeBinder Binder
        {
            get { return DataContext as CopyWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        public CopyWorksheetNativeEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so every early return below leaves the activity rejected; only
            // reaching the end marks it valid.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;

            // The workbook field is required only for the Different copy type; for any other type
            // an empty txtOpenWorkbook passes.
            if (Binder.CopyWorkSheetType == CopyWorkSheetType.Different)
            {
                if (!this.Validate(txtOpenWorkbook, !string.IsNullOrEmpty(txtOpenWorkbook.Text), R.ErrorWorkbookEmpty))
                    return;
            }


            if (!this.Validate(txtWorkSheetNameSource, !string.IsNullOrEmpty(txtWorkSheetNameSource.Text), R.ErrortxtWorkSheetNameEmpty))
                return;

            // Source and destination names share the same empty-name message and are not compared
            // with each other.
            if (!this.Validate(txtWorkSheetDestination, !string.IsNullOrEmpty(txtWorkSheetDestination.Text), R.ErrortxtWorkSheetNameEmpty))
                return;

            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            sessionControl.Save();

            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as CopyWorksheetNativeBinder;

            sessionControl.Load();

            expGeneral.IsExpanded = true;
        }
    }
}
