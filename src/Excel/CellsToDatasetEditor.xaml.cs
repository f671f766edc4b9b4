/*
 * Edits the settings of CellsToDatasetActivity through base-class events wired in the constructor.
 * ActivityChanged installs the activity's binder as DataContext and loads the session control.
 * ActivityValidating checks that the text boxes required by the selected cell and worksheet modes
 * are filled. ActivityChanging saves the session control and then has the binder write into the
 * activity parameters. Validation and saving both read Binder, so they depend on ActivityChanged
 * having run first.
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
    /// Interaction logic for CellsToDatasetEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(AutoMate.Plugins.Excel.Activities.Excel.CellsToDatasetActivity), AutowireBinder = true)]
    public partial class CellsToDatasetEditor : ActivityPropertyPane
    {
        public CellsToDatasetEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// Typed view of DataContext; the as-cast yields null when DataContext holds anything other
        /// than a CellsToDatasetBinder.
        /// </summary>
        private CellsToDatasetBinder Binder
        {
            get { return this.DataContext as CellsToDatasetBinder; }
            set { this.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so that every early return below rejects the activity; only passing
            // all checks reaches the line that sets it true.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            if (!Validate(txtDatasetName, !String.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty)) return;
            // Cell mode needs both start and end cell references; for example, a filled start cell
            // with an empty end cell stops at the second check.
            if (Binder.CellTypeMode == CellTypeMini.Cell)
            {
                if (!Validate(txtStartCellVariable, !String.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty)) return;
                if (!Validate(txtEndCellVariable, !String.IsNullOrEmpty(txtEndCellVariable.Text), R.ErrorEndCellReferenceVariableEmpty)) return;
            }
            // Row/column mode needs all four row and column fields, checked in order; CellTypeMode
            // values other than Cell and RowColumn skip both range blocks.
            if (Binder.CellTypeMode == CellTypeMini.RowColumn)
            {
                if (!Validate(txtStartRowVariable, !String.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty)) return;
                if (!Validate(txtStartColumnVariable, !String.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty)) return;
                if (!Validate(txtEndRowVariable, !String.IsNullOrEmpty(txtEndRowVariable.Text), R.ErrorEndCellRowEmpty)) return;
                if (!Validate(txtEndColumnVariable, !String.IsNullOrEmpty(txtEndColumnVariable.Text), R.ErrorEndCellColumnEmpty)) return;
            }
            // The worksheet name is required only when the worksheet is chosen by name.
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
            // Setting DataContext rebinds the XAML controls to the new activity's binder before
            // the session control loads.
            Binder = args.Binder as CellsToDatasetBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
