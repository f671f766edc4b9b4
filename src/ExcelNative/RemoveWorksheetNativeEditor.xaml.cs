/*
 * Property pane for the remove-worksheet activity, with the activity's binder as the WPF
 * DataContext. ActivityChanged stores the binder, loads the session control and expands the
 * general section. ActivityChanging saves the session control and then the binder into the event
 * parameters. ActivityValidating requires the session control to pass and the worksheet name to be
 * non-empty.
 */
using System.Windows;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;
using System.Windows.Controls;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(RemoveWorksheetNativeActivity), AutowireBinder = true)]
    public partial class RemoveWorksheetNativeEditor : ActivityPropertyPane
    {
        private RemoveWorksheetNativeBinder Binder
        {
            get { return DataContext as RemoveWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        public RemoveWorksheetNativeEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Begins invalid so a failed session or name check returns with the activity rejected.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;

            // Only emptiness is tested, so any non-empty text, including a name made only of
            // spaces, is accepted here.
            if (!this.Validate(txtWorkSheetName, !string.IsNullOrEmpty(txtWorkSheetName.Text), R.ErrortxtWorkSheetNameEmpty))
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
            Binder = args.Binder as RemoveWorksheetNativeBinder;

            sessionControl.Load();

            expGeneral.IsExpanded = true;
        }
    }
}
