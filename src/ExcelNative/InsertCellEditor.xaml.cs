/*
 * Property pane for the insert-cell activity. After the session control validates, the binder's
 * cell mode decides whether a cell reference or a row and column must be given, and an ADVANCE
 * worksheet type also requires a worksheet name. On change, the binder becomes the DataContext
 * before the session control loads; on changing, the session control saves before the binder
 * writes the event parameters.
 */
using System.Windows;
using System.Windows.Controls;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(InsertCellActivity), AutowireBinder = true)]
    public partial class InsertCellEditor : ActivityPropertyPane
    {
        public InsertCellEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private InsertCellBinder Binder
        {
            get { return DataContext as InsertCellBinder; }
            set
            {
                DataContext = value;
            }
        }

        private void Editor_ActivityValidating(object sender, AutoMate.Plugins.UI.ActivityValidateEventArgs args)
        {
            // Preset to false so any early return below rejects the activity; the first empty
            // field found is the only one reported.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            if (Binder.CellTypeMode == Actions.CellTypeMini.MANUAL)
            {
                if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty)) return;
            }
            if (Binder.CellTypeMode == Actions.CellTypeMini.VARIABLE)
            {
                if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty)) return;
                if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty)) return;
            }
            // Checked independently of the cell mode. Example: MANUAL mode with a reference given
            // but an ADVANCE worksheet type and no name fails only here.
            if (Binder.TypeWorksheet == WorksheetType.ADVANCE)
            {
                if (!Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet)) return;
            }
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, AutoMate.Plugins.UI.ActivityChangingEventArgs args)
        {
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, AutoMate.Plugins.UI.ActivityChangedEventArgs args)
        {
            // Assigned before sessionControl.Load, so the pane's DataContext already holds the new
            // binder when the session control loads.
            Binder = args.Binder as InsertCellBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
