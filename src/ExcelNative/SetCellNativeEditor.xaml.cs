/*
 * Code-behind for the property pane that edits SetCellNativeActivity. ActivityChanged puts a
 * SetCellNativeBinder into DataContext and loads the session control. ActivityValidating checks
 * the fields needed by the chosen setter type and cell mode. ActivityChanging saves the session
 * control and then the binder. Binder is assigned only when an activity loads, so validating and
 * saving depend on that having happened first.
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
    [ActivityPresentation(Presents = typeof(SetCellNativeActivity), AutowireBinder = true)]
    public partial class SetCellNativeEditor : ActivityPropertyPane
    {
        public SetCellNativeEditor()
        {
            InitializeComponent();

            // Attached after InitializeComponent, so the named controls the handlers reference
            // already exist.
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// The binder is stored in DataContext itself, so setting it rebinds the XAML, and reading
        /// it yields null for any other DataContext type.
        /// </summary>
        private SetCellNativeBinder Binder { get => DataContext as SetCellNativeBinder; set => DataContext = value; }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid so that each early return rejects the input; only a full pass
            // sets true.
            args.IsValid = false;

            if (!sessionControl.Validate(this)) return;

            // The outer checks branch on SetterType, and the inner ones on CellTypeMode, which has
            // two cases here. For SingleCell the single position is required: either one reference
            // field, or both row and column fields.
            if (Binder.SetterType == Excel.Actions.SetterType.SingleCell)
            {
                if (Binder.CellTypeMode == Excel.Actions.CellTypeMini.CellReference)
                {
                    if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty))
                        return;
                }
                if (Binder.CellTypeMode == Excel.Actions.CellTypeMini.RowAndColumn)
                {
                    if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty))
                        return;
                    if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty))
                        return;
                }
            }
            // Range needs a dataset name first, then only the start position; no end-cell field is
            // checked.
            if (Binder.SetterType == Excel.Actions.SetterType.Range)
            {
                if (!Validate(txtDatasetName, !string.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty))
                    return;

                if (Binder.CellTypeMode == Excel.Actions.CellTypeMini.CellReference)
                {
                    if (!Validate(txtStartCellVariable, !string.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty))
                        return;
                }
                if (Binder.CellTypeMode == Excel.Actions.CellTypeMini.RowAndColumn)
                {
                    if (!Validate(txtStartRowVariable, !string.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty))
                        return;
                    if (!Validate(txtStartColumnVariable, !string.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty))
                        return;
                }
            }
            // Row needs a start position plus content. A delimiter is also required when
            // DelimiterType is Custom. For example, Row with content filled, Custom chosen and
            // txtCustomDelimiterr empty stays invalid.
            if (Binder.SetterType == Excel.Actions.SetterType.Row)
            {
                if (Binder.CellTypeMode == Excel.Actions.CellTypeMini.CellReference)
                {
                    if (!Validate(txtStartCellVariable, !string.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty))
                        return;
                }
                if (Binder.CellTypeMode == Excel.Actions.CellTypeMini.RowAndColumn)
                {
                    if (!Validate(txtStartRowVariable, !string.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty))
                        return;
                    if (!Validate(txtStartColumnVariable, !string.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty))
                        return;
                }
                if (!Validate(txtContent, !string.IsNullOrEmpty(txtContent.Text), R.ErrortxtContentEmpty))
                    return;
                if (Binder.DelimiterType == Excel.Actions.DelimiterType.Custom)
                {
                    if (!Validate(txtCustomDelimiterr, !string.IsNullOrEmpty(txtCustomDelimiterr.Text), R.ErrortxtCustomDelimiterrEmpty))
                        return;
                }
            }
            // Applies to any setter type, including ones without a block above, once their checks
            // pass.
            if (Binder.TypeWorksheet == Excel.Actions.WorksheetType.Name)
            {
                if (!Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet)) return;
            }
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The order is the session control's Save, then the binder writing into
            // args.Parameters with this pane passed along.
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // The as cast gives null for a binder of another type, and the other handlers then use
            // Binder unchecked.
            Binder = args.Binder as SetCellNativeBinder;
            sessionControl.Load();
            // Reopened on every load regardless of its previous state.
            expGeneral.IsExpanded = true;
        }
    }
}
