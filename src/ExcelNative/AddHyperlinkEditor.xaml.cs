/*
 * Property pane for an add-hyperlink activity, with its values in a binder that serves as the
 * DataContext. When the activity changes, the pane takes the new binder and loads the session
 * control. Validation checks required text fields and picks which ones from the binder's modes.
 * Saving stores the session control, then the binder, into the activity parameters.
 */
using AutoMate.Plugins.UI;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.Excel;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(AddHyperlinkActivity), AutowireBinder = true)]
    public partial class AddHyperlinkEditor : ActivityPropertyPane
    {
        public AddHyperlinkEditor()
        {
			InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// Binder and DataContext are one object, so markup bindings and these handlers see the
        /// same values.
        /// </summary>
        AddHyperlinkBinder Binder
        {
            get { return DataContext as AddHyperlinkBinder; }
            set { DataContext = value; }
        }

        void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so every early return below rejects the activity, and the first
            // failed check ends validation. For example, in VariableName mode an empty cell
            // reference variable returns here and the URL is never checked.
            args.IsValid = false;
            if (!sessionControl.Validate(this))
                return;
            if (Binder.CellTypeMode == CellTypeMini.VariableName)
            {
                if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty))
                    return;
            }
            // Row and column fields are required only in MinimumRowandColumn mode; in other modes
            // they may stay empty.
            if (Binder.CellTypeMode == CellTypeMini.MinimumRowandColumn)
            {
                if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty))
                    return;
                if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty))
                    return;
            }
            if (!Validate(txtURL, !string.IsNullOrEmpty(txtURL.Text), R.ErrortxtURLEmpty))
                return;
            if (!Validate(txtDisplay, !string.IsNullOrEmpty(txtDisplay.Text), R.ErrortxtDisplayEmpty))
                return;
            // A worksheet name is demanded only when TypeWorksheet is AsVoid.
            if (Binder.TypeWorksheet == WorksheetType.AsVoid)
            {
                if (!Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet))
                    return;
            }
            args.IsValid = true;
        }

        void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Binder is set before sessionControl.Load so the new DataContext, which WPF passes
            // down to child controls, is in place when it loads.
            Binder = args.Binder as AddHyperlinkBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
