/*
 * Property pane for the move-worksheet activity, hooking the load, change and validate events in
 * its constructor. Loading takes the binder from the event as data context and loads the session
 * control. Changing saves the session control and then the binder into the event parameters.
 * Validating requires the session control and the source worksheet name, and the destination name
 * only for one move type.
 */
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;
using System.Windows;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    /// <summary>
    /// Interaction logic for MoveWorksheetNativeEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(MoveWorksheetNativeActivity), AutowireBinder = true)]
    public partial class MoveWorksheetNativeEditor : AutoMate.Plugins.UI.WPF.ActivityPropertyPane
    {
        private MoveWorksheetNativeBinder Binder
        {
            get { return DataContext as MoveWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        public MoveWorksheetNativeEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Invalid until every applicable check has passed; each failed check returns at once.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;
            if (!Validate(txtWorkSheetNameSource, !string.IsNullOrEmpty(txtWorkSheetNameSource.Text), R.ErrortxtWorkSheetNameEmpty))
                return;

            // The destination box is checked only when MoveWorkSheetType is OnsesheetAllDataCore,
            // and an empty destination reports the same message as an empty source name.
            if(Binder.MoveWorkSheetType == Actions.MoveWorkSheetType.OnsesheetAllDataCore)
            {
                if (!Validate(txtWorkSheetDestination, !string.IsNullOrEmpty(txtWorkSheetDestination.Text), R.ErrortxtWorkSheetNameEmpty))
                    return;
            }

            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as MoveWorksheetNativeBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
