/*
 * Property pane for the search-cell-value activity. The constructor wires the load, change and
 * validate events. Loading makes the event's binder the data context and loads the session
 * control. Changing saves the session control before the binder writes into the event parameters.
 * Validating requires a valid session control, search text, a dataset name and, for one search
 * type, a worksheet name.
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
    /// Interaction logic for SearchCellValueEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(SearchCellValueActivity), AutowireBinder = true)]
    public partial class SearchCellValueEditor : AutoMate.Plugins.UI.WPF.ActivityPropertyPane
    {
        private SearchCellValueBinder Binder
        {
            get { return DataContext as SearchCellValueBinder; }
            set { DataContext = value; }
        }

        public SearchCellValueEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid; checks run in the order session, search text, dataset, worksheet
            // name, and the first failure returns.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;
            if (!Validate(txtSearch, !string.IsNullOrEmpty(txtSearch.Text), R.ErrortxtSearchEmpty))
                return;
            if (!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.ErrortxtDatasetEmpty))
                return;

            // The worksheet name is required only when SearchWorkSheetType is OnesheetAllDataCore;
            // with search text and dataset filled and any other type, an empty name box still
            // passes.
            if(Binder.SearchWorkSheetType == Actions.SearchWorkSheetType.OnesheetAllDataCore)
            {
                if (!Validate(txtWorkSheetName, !string.IsNullOrEmpty(txtWorkSheetName.Text), R.ErrortxtWorkSheetNameEmpty))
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
            Binder = args.Binder as SearchCellValueBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
