/*
 * Property pane for the rename-worksheet activity, with the activity's binder as the WPF
 * DataContext. ActivityChanged stores the binder and loads the session control. ActivityChanging
 * saves the session control and then the binder into the event parameters. ActivityValidating
 * checks the session control, then the current name, then the new worksheet name.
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
    [ActivityPresentation(Presents = typeof(RenameWorksheetNativeActivity), AutowireBinder = true)]
    public partial class RenameWorksheetNativeEditor : ActivityPropertyPane
    {
        private RenameWorksheetNativeBinder Binder
        {
            get { return DataContext as RenameWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        public RenameWorksheetNativeEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so any early return leaves the rename rejected.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;

            if (!this.Validate(txtWorkSheetName, !string.IsNullOrEmpty(txtWorkSheetName.Text), R.ErrortxtWorkSheetNameEmpty))
                return;

            // The new name gets the same empty-name message as the current one. The two names are
            // never compared, so a new name equal to the old one passes.
            if (!this.Validate(txtWorkSheetNewName, !string.IsNullOrEmpty(txtWorkSheetNewName.Text), R.ErrortxtWorkSheetNameEmpty))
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
            // The binder comes from the event arguments; the as cast leaves it null for any other
            // binder type.
            Binder = args.Binder as RenameWorksheetNativeBinder;

            sessionControl.Load();

            expGeneral.IsExpanded = true;
        }
    }
}
