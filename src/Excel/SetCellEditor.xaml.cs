/*
 * Edits a set-cell activity through a SetCellBinder held as the pane's DataContext. Its required
 * fields depend on two binder choices: SetterType selects between writing one value, pasting a
 * dataset, or list content with a delimiter, and CellTypeMode selects between a cell reference and
 * a row and column. Loading installs the binder and reloads the session control. Saving writes the
 * session control first and then the binder. Validation stops at the first empty required field,
 * after which any worksheet name check is skipped.
 */
using System.Windows;
using System.Windows.Controls;

using AutoMate.Plugins;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.Binders.Excel;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using Microsoft.Win32;

using R = AutoMate.Resources.Plugins.Excel.R;


namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
    ///<summary>
    ///Interaction logic for SetCellEditor.xaml
    ///</summary>
    [ActivityPresentation(Presents = typeof(AutoMate.Plugins.Excel.Activities.Excel.SetCellActivity), AutowireBinder = true)]
    public partial class SetCellEditor : ActivityPropertyPane
    {
        ///<summary>
        ///Initializes a new instance of the <see cref="SetCellEditor" /> class.
        ///</summary>
        public SetCellEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }
        ///<summary>
        ///Gets or sets the binder.
        ///</summary>
        private SetCellBinder Binder
        {
            // The as cast returns null if DataContext holds another type, so the handlers that
            // read Binder rely on Editor_ActivityChanged having set it.
            get { return DataContext as SetCellBinder; }
            set { DataContext = value; }
        }

        #region Editor Event Handlers
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as false so that each early return below rejects the activity; true is set
            // only after every applicable check passes.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;

            // SetCell needs a new value and then the target cell. For example, with CellReference
            // mode, an empty new value is reported even when the reference is also empty.
            if (Binder.SetterType == SetterType.SetCell)
            {
                if (!Validate(txtNewValue, !string.IsNullOrEmpty(txtNewValue.Text), R.ErrorNewValueEmpty))
                    return;

                // CellTypeMini has the same two choices in every setter branch: a single reference
                // field, or separate row and column fields checked row first.
                if (Binder.CellTypeMode == CellTypeMini.CellReference)
                {
                    if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty))
                        return;
                }

                if (Binder.CellTypeMode == CellTypeMini.RowandColumn)
                {
                    if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty))
                        return;

                    if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty))
                        return;
                }
            }
            // PasteRange requires a dataset name before the start position; it uses the start
            // fields rather than the single-cell fields.
            if (Binder.SetterType == SetterType.PasteRange)
            {
                if (!Validate(txtDatasetName, !string.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty))
                    return;

                if (Binder.CellTypeMode == CellTypeMini.CellReference)
                {
                    if (!Validate(txtStartCellVariable, !string.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty))
                        return;
                }

                if (Binder.CellTypeMode == CellTypeMini.RowandColumn)
                {
                    if (!Validate(txtStartRowVariable, !string.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty))
                        return;

                    if (!Validate(txtStartColumnVariable, !string.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty))
                        return;
                }
            }

            // ListCellAddandRemove shares the start reference, row and column fields with
            // PasteRange, but requires no dataset name.
            if (Binder.SetterType == SetterType.ListCellAddandRemove)
            {
                if (Binder.CellTypeMode == CellTypeMini.CellReference)
                {
                    if (!Validate(txtStartCellVariable, !string.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty))
                        return;
                }

                if (Binder.CellTypeMode == CellTypeMini.RowandColumn)
                {
                    if (!Validate(txtStartRowVariable, !string.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty))
                        return;

                    if (!Validate(txtStartColumnVariable, !string.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty))
                        return;
                }

                // Content is checked after the start position, so an empty start field hides an
                // empty content error.
                if (!Validate(txtContent, !string.IsNullOrEmpty(txtContent.Text), R.ErrortxtContentEmpty))
                    return;

                // A custom delimiter text is required only when DelimiterType is Custom; other
                // delimiter types need no extra field.
                if (Binder.DelimiterType == DelimiterType.Custom)
                {
                    if (!Validate(txtCustomDelimiterr, !string.IsNullOrEmpty(txtCustomDelimiterr.Text), R.ErrortxtCustomDelimiterrEmpty))
                        return;
                }
            }

            // The worksheet name is checked after the setter branch for every setter type,
            // whenever TypeWorksheet is Other.
            if (Binder.TypeWorksheet == WorksheetType.Other)
            {
                if (!Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet))
                    return;
            }

            args.IsValid = true;
        }
        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control is saved before the binder writes the pane's values into
            // args.Parameters.
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }
        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // The new binder becomes the DataContext before the session control loads, and the
            // General expander is then opened.
            Binder = args.Binder as SetCellBinder;
            sessionControl.Load();
            this.expGeneral.IsExpanded = true;
        }
        #endregion
    }
}
