/*
 * Property pane for the get-active-cell activity, with the activity's binder as the WPF
 * DataContext. ActivityChanged stores the binder, loads the session control and expands the
 * general section. ActivityChanging saves the session control and then the binder into the event
 * parameters. ActivityValidating uses the binder's CellTypeMode and TypeWorksheet to decide which
 * variable fields are required, stopping at the first empty one.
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
    [ActivityPresentation(Presents = typeof(GetActiveCellNativeActivity), AutowireBinder = true)]
    public partial class GetActiveCellNativeEditor : ActivityPropertyPane
    {
        private GetActiveCellNativeBinder Binder
        {
            get { return DataContext as GetActiveCellNativeBinder; }
            set { DataContext = value; }
        }

        public GetActiveCellNativeEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid so each early return rejects the input.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;

            // Each mode block requires only the variable fields of its own mode; a CellTypeMode
            // matching none of the four values checks no cell fields.
            if (Binder.CellTypeMode == CellType.SingleCell)
            {
                if (!this.Validate(cmbCellReferenceVariable, !string.IsNullOrEmpty(cmbCellReferenceVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            if (Binder.CellTypeMode == CellType.SingleColumn)
            {
                // SingleColumn needs both a row and a column variable, and the row is checked
                // first.
                if (!this.Validate(cmbCellRowVariable, !string.IsNullOrEmpty(cmbCellRowVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!this.Validate(cmbCellColumnVariable, !string.IsNullOrEmpty(cmbCellColumnVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            if (Binder.CellTypeMode == CellType.SingleRow)
            {
                // SingleRow needs the left and right variables, and the left is checked first.
                if (!this.Validate(cmbCellleftVariable, !string.IsNullOrEmpty(cmbCellleftVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!this.Validate(cmbCellrightVariable, !string.IsNullOrEmpty(cmbCellrightVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            if (Binder.CellTypeMode == CellType.Range)
            {
                // Range needs all four corner variables, checked in this order. For example, if
                // the upper-left row is filled but the upper-left column is empty, validation
                // stops at cmbCellUpperleftColumnVariable and IsValid stays false.
                if (!this.Validate(cmbCellUpperleftRowVariable, !string.IsNullOrEmpty(cmbCellUpperleftRowVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!this.Validate(cmbCellUpperleftColumnVariable, !string.IsNullOrEmpty(cmbCellUpperleftColumnVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!this.Validate(cmbCellLowerrightRowVariable, !string.IsNullOrEmpty(cmbCellLowerrightRowVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!this.Validate(cmbCellLowerRightColumnVariable, !string.IsNullOrEmpty(cmbCellLowerRightColumnVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            // The worksheet name check does not depend on the cell mode and is reached only after
            // that mode's fields have passed.
            if (Binder.TypeWorksheet == WorksheetType.Specific)
                {
                  if (!this.Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet))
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
            Binder = args.Binder as GetActiveCellNativeBinder;

            sessionControl.Load();

            // Expanded on every load, so the general section is open whenever an activity is
            // shown.
            expGeneral.IsExpanded = true;
        }
    }
}
