/*
 * Edits ActivateCellNativeActivity. ActivityChanged installs the binder as DataContext, loads the
 * session control and expands the general section. ActivityChanging saves the session control and
 * then the binder into the activity parameters. ActivityValidating checks the text boxes that the
 * selected cell mode needs: each of the four cell modes has its own required fields, checked in a
 * fixed order. The worksheet name is checked last, and only when the worksheet is picked by name.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Resources.Plugins.Excel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    /// <summary>
    /// Interaction logic for ActivateCellNativeEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(AutoMate.Plugins.Excel.Activities.ExcelNative.ActivateCellNativeActivity), AutowireBinder = true)]
    public partial class ActivateCellNativeEditor : ActivityPropertyPane
    {
        public ActivateCellNativeEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// Null when DataContext holds another type; the handlers below assume ActivityChanged set
        /// an ActivateCellNativeBinder.
        /// </summary>
        private ActivateCellNativeBinder Binder
        {
            get { return this.DataContext as ActivateCellNativeBinder; }
            set { this.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid so each early return rejects the activity; the first empty
            // required box ends the checks.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            // Cell reference mode needs a single reference variable.
            if (Binder.CellTypeMode == CellType.CellReference)
            {
                if (!Validate(txtCellReferenceVariable, !String.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty)) return;
            }
            if (Binder.CellTypeMode == CellType.RowColumn)
            {
                if (!Validate(txtCellRowVariable, !String.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty)) return;
                if (!Validate(txtCellColumnVariable, !String.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty)) return;
            }
            // CellLeftRight mode needs both txtCellleftVariable and txtCellrightVariable; for
            // example, a filled left box with an empty right box fails on the second check.
            if (Binder.CellTypeMode == CellType.CellLeftRight)
            {
                if (!Validate(txtCellleftVariable, !String.IsNullOrEmpty(txtCellleftVariable.Text), R.ErrorCellleftEmpty)) return;
                if (!Validate(txtCellrightVariable, !String.IsNullOrEmpty(txtCellrightVariable.Text), R.ErrorCellrightEmpty)) return;
            }
            // CellUpperLectRightLower mode needs four values, checked as upper-left row and
            // column, then lower-right row and column.
            if (Binder.CellTypeMode == CellType.CellUpperLectRightLower)
            {
                if (!Validate(txtCellUpperleftRowVariable, !String.IsNullOrEmpty(txtCellUpperleftRowVariable.Text), R.ErrorCellUpperleftRowEmpty)) return;
                if (!Validate(txtCellUpperleftColumnVariable, !String.IsNullOrEmpty(txtCellUpperleftColumnVariable.Text), R.ErrorCellUpperleftColumnEmpty)) return;
                if (!Validate(txtCellLowerrightRowVariable, !String.IsNullOrEmpty(txtCellLowerrightRowVariable.Text), R.ErrorCellLowerrightRowEmpty)) return;
                if (!Validate(txtCellLowerRightColumnVariable, !String.IsNullOrEmpty(txtCellLowerRightColumnVariable.Text), R.ErrorCellLowerRightColumnEmpty)) return;
            }
            // Runs after the cell checks, so a missing cell field stops validation before the
            // worksheet name is examined.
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
            // Rebinds the controls to the new activity's settings.
            Binder = args.Binder as ActivateCellNativeBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
