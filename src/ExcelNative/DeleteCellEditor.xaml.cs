/*
 * Property pane for the delete-cell activity. Handlers registered in the constructor make the
 * binder the DataContext and load the session control on change, and save the session control and
 * then the binder into the event parameters on changing. Validation first checks the session
 * control, then checks the fields that the binder's cell mode and worksheet type make required.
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
    [ActivityPresentation(Presents = typeof(DeleteCellActivity), AutowireBinder = true)]
    public partial class DeleteCellEditor : ActivityPropertyPane
    {
        public DeleteCellEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private DeleteCellBinder Binder
        {
            // Yields null when DataContext holds no DeleteCellBinder; the setter is the only place
            // the binder is stored.
            get { return DataContext as DeleteCellBinder; }
            set
            {
                DataContext = value;
            }
        }

        private void Editor_ActivityValidating(object sender, AutoMate.Plugins.UI.ActivityValidateEventArgs args)
        {
            // Each check below returns at its first failure, so at most one missing field is
            // reported and IsValid stays false; only reaching the end marks the activity valid.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            if (Binder.CellTypeMode == CellTypeMini.MANUAL)
            {
                if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty)) return;
            }
            // Example: in VARIABLE mode with a row filled but no column, the row check passes, the
            // column check fails and returns, and the worksheet name is never looked at.
            if (Binder.CellTypeMode == CellTypeMini.VARIABLE)
            {
                if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty)) return;
                if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty)) return;
            }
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
            Binder = args.Binder as DeleteCellBinder;
            sessionControl.Load();
            // Opens the general section each time a new activity is loaded into the pane.
            expGeneral.IsExpanded = true;
        }
    }
}
