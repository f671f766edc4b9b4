/*
 * Property pane for the activity that gets a cell reference. On change, constructor-registered
 * handlers move the binder into DataContext and load the session control. On changing, they save
 * the session control and then the binder into the event parameters. On validation, they require a
 * different set of text and combo fields depending on whether the binder's cell mode is MANUAL or
 * VARIABLE.
 */
using System.Windows;
using System.Windows.Controls;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(GetCellReferenceNativeActivity), AutowireBinder = true)]
    public partial class GetCellReferenceNativeEditor : ActivityPropertyPane
    {
        public GetCellReferenceNativeEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private GetCellReferenceNativeBinder Binder
        {
            get { return DataContext as GetCellReferenceNativeBinder; }
            set
            {
                DataContext = value;
            }
        }

        private void Editor_ActivityValidating(object sender, AutoMate.Plugins.UI.ActivityValidateEventArgs args)
        {
            // Stays false unless every check in the chosen branch passes; each failing Validate
            // call returns at once.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            // MANUAL needs the reference text plus both the row and column combos; VARIABLE swaps
            // this and needs the reference combo plus the row and column text boxes. A mode that
            // is neither value skips both blocks.
            if (Binder.CellTypeMode == CellTypeMini.MANUAL)
            {
                if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty)) return;
                // Example: MANUAL with a reference typed but an empty row combo fails here, so the
                // column combo is not checked and only this error is shown.
                if (!Validate(cmbCellRowVariable, !string.IsNullOrEmpty(cmbCellRowVariable.Text), R.ErrorVariableSpcecify)) return;
                if (!Validate(cmbCellColumnVariable, !string.IsNullOrEmpty(cmbCellColumnVariable.Text), R.ErrorVariableSpcecify)) return;
            }
            if (Binder.CellTypeMode == CellTypeMini.VARIABLE)
            {
                if (!Validate(cmbCellReferenceVariable, !string.IsNullOrEmpty(cmbCellReferenceVariable.Text), R.ErrorVariableSpcecify)) return;
                if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty)) return;
                if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty)) return;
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
            Binder = args.Binder as GetCellReferenceNativeBinder;
            sessionControl.Load();
            // Opens the general section each time an activity is loaded.
            expGeneral.IsExpanded = true;
        }
    }
}
