/*
 * Property pane for the list-worksheets activity. On load the binder from the event becomes the
 * data context and the session control loads. On change the session control saves and the binder
 * writes the pane's values into the event parameters. On validation a valid session control and a
 * non-empty dataset name are required.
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
    /// Interaction logic for ListWorksheetNativeEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(ListWorksheetNativeActivity), AutowireBinder = true)]
    public partial class ListWorksheetNativeEditor : AutoMate.Plugins.UI.WPF.ActivityPropertyPane
    {
        private ListWorksheetNativeBinder Binder
        {
            get { return DataContext as ListWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        public ListWorksheetNativeEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Set false first so that a failed session check or an empty dataset box leaves the
            // activity invalid; only reaching the end marks it valid.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;
            if (!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.ErrorDatasetEmpty))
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
            Binder = args.Binder as ListWorksheetNativeBinder;
            sessionControl.Load();
            // The general section is expanded again on every load.
            expGeneral.IsExpanded = true;
        }
    }
}
