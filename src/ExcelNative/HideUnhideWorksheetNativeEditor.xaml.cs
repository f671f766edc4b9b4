/*
 * Property pane for the hide/unhide worksheet activity, wired to three pane events in the
 * constructor. On load it sets the binder as data context, loads the session control and expands
 * the general section. On change it saves the session control, then the binder into the event
 * parameters. On validation it requires a valid session control and a non-empty worksheet name.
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
    /// Interaction logic for HideUnhideWorksheetNativeEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(HideUnhideWorksheetNativeActivity), AutowireBinder = true)]
    public partial class HideUnhideWorksheetNativeEditor : AutoMate.Plugins.UI.WPF.ActivityPropertyPane
    {
        private HideUnhideWorksheetNativeBinder Binder
        {
            get { return DataContext as HideUnhideWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        public HideUnhideWorksheetNativeEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid, so returning at either failed check rejects the activity; the
            // session check runs first, so the name box is not checked while the session is
            // invalid.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;
            if (!Validate(txtWorkSheetName, !string.IsNullOrEmpty(txtWorkSheetName.Text), R.ErrortxtWorkSheetNameEmpty))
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
            Binder = args.Binder as HideUnhideWorksheetNativeBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
