/*
 * Edits the settings of DatasetToCellsActivity with the same event flow as the cells-to-dataset
 * pane. ActivityChanged installs the binder as DataContext and loads the session control.
 * ActivityValidating checks the required fields, and ActivityChanging saves the session control
 * and then the binder into the activity parameters. Validation asks only for start-position
 * fields, never for an end position.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.Binders.Excel;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Resources.Plugins.Excel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
    /// <summary>
    /// Interaction logic for DatasetToCellsEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(AutoMate.Plugins.Excel.Activities.Excel.DatasetToCellsActivity), AutowireBinder = true)]
    public partial class DatasetToCellsEditor : ActivityPropertyPane
    {
        public DatasetToCellsEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// Returns null if DataContext is not a DatasetToCellsBinder; the validation and save
        /// handlers dereference it without a check, so they need ActivityChanged to have supplied
        /// one.
        /// </summary>
        private DatasetToCellsBinder Binder
        {
            get { return this.DataContext as DatasetToCellsBinder; }
            set { this.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Any early return leaves the activity rejected, and the first empty required field
            // found ends validation.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            if (!Validate(txtDatasetName, !String.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty)) return;
            // Cell mode requires the start cell reference; row/column mode requires the start row
            // and then the start column.
            if (Binder.CellTypeMode == CellTypeMini.Cell)
            {
                if (!Validate(txtStartCellVariable, !String.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty)) return;
            }
            if (Binder.CellTypeMode == CellTypeMini.RowColumn)
            {
                if (!Validate(txtStartRowVariable, !String.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty)) return;
                if (!Validate(txtStartColumnVariable, !String.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty)) return;
            }
            if (Binder.TypeWorksheet == WorksheetType.Name)
            {
                if (!Validate(txtWorksheetName, !String.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet)) return;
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
            // Rebinding DataContext here updates every bound control for the newly selected
            // activity.
            Binder = args.Binder as DatasetToCellsBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
