/*
 * Code-behind for the property pane that edits GetCellNativeActivity. The host raises
 * ActivityChanged to load a GetCellNativeBinder into DataContext, ActivityValidating to check
 * input and ActivityChanging to write it back. Validation requires different fields for each cell
 * mode. Binder is set only in the ActivityChanged handler, so the other two handlers depend on
 * that one having run first.
 */
using System;
using System.Windows;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(GetCellNativeActivity), AutowireBinder = true)]
    public partial class GetCellNativeEditor : ActivityPropertyPane
    {
        public GetCellNativeEditor()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent, so the named controls they use,
            // such as sessionControl and expGeneral, already exist.
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// There is no backing field. The binder lives in DataContext, so assigning it rebinds the
        /// XAML, and reading it gives null when DataContext holds any other type.
        /// </summary>
        private GetCellNativeBinder Binder { get => DataContext as GetCellNativeBinder; set => DataContext = value; }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts false so every early return below leaves the activity invalid; only reaching
            // the end sets it true.
            args.IsValid = false;

            // The session control's own check runs before any mode-specific field is looked at.
            if (!sessionControl.Validate(this)) return;

            // The mode blocks are separate ifs on one enum value, so at most one runs. Inside a
            // block the first failing Validate stops everything. For example, in RowAndColumn with
            // an empty row field, the column field is never examined.
            if (Binder.CellTypeMode == Excel.Actions.CellType.CellReference)
            {
                if (!Validate(cmbWorksheetVariable, !string.IsNullOrEmpty(cmbWorksheetVariable.Text), R.ErrorVarialbeEmpty)) return;
                if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty)) return;
            }
            if (Binder.CellTypeMode == Excel.Actions.CellType.RowAndColumn)
            {
                if (!Validate(cmbWorksheetVariable, !string.IsNullOrEmpty(cmbWorksheetVariable.Text), R.ErrorVarialbeEmpty)) return;
                if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty)) return;
                if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty)) return;
            }
            if (Binder.CellTypeMode == Excel.Actions.CellType.Range)
            {
                if (!Validate(txtDatasetName, !string.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty)) return;
                if (!Validate(txtStartCellVariable, !string.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty)) return;
                // With LastCellAuto set, the end cell may stay empty, so Range mode then needs
                // only the dataset name and the start cell.
                if (!Binder.LastCellAuto)
                {
                    if (!Validate(txtEndCellVariable, !string.IsNullOrEmpty(txtEndCellVariable.Text), R.ErrorEndCellReferenceVariableEmpty)) return;
                }
            }
            if (Binder.CellTypeMode == Excel.Actions.CellType.RangeRowAndColumn)
            {
                if (!Validate(txtDatasetName, !string.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty)) return;
                if (!Validate(txtStartRowVariable, !string.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty)) return;
                if (!Validate(txtStartColumnVariable, !string.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty)) return;
                if (!Binder.LastCellAuto)
                {
                    if (!Validate(txtEndRowVariable, !string.IsNullOrEmpty(txtEndRowVariable.Text), R.ErrorEndCellRowEmpty)) return;
                    if (!Validate(txtEndColumnVariable, !string.IsNullOrEmpty(txtEndColumnVariable.Text), R.ErrorEndCellColumnEmpty)) return;
                }
            }
            // The worksheet-name check comes after any cell-mode checks have passed, whichever
            // mode is selected.
            if (Binder.TypeWorksheet == Excel.Actions.WorksheetType.Name)
            {
                if (!Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet)) return;
            }
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control saves first. The binder then writes its values into
            // args.Parameters and is handed this pane.
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // The as cast yields null for any other binder type, and the other handlers use Binder
            // without a null check.
            Binder = args.Binder as GetCellNativeBinder;
            sessionControl.Load();
            // expGeneral is expanded on every load, whatever state it was left in.
            expGeneral.IsExpanded = true;
        }
    }
}
