/*
 * Edits the settings of a get-active-cell activity in a property pane whose DataContext is a
 * GetActiveCellBinder. When an activity is loaded, the binder from the event becomes the
 * DataContext and the session control reloads. Validation requires the variable fields that belong
 * to the binder's current CellTypeMode. On change, the session control saves and then the binder
 * saves into the event's parameters. The validating and changing handlers both read Binder, so
 * they depend on the changed handler having assigned it first.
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
    ///Interaction logic for GetActiveCellEditor.xaml
    ///</summary>
    [ActivityPresentation(Presents = typeof(AutoMate.Plugins.Excel.Activities.Excel.GetActiveCellActivity), AutowireBinder = true)]
    public partial class GetActiveCellEditor : ActivityPropertyPane
    {
        ///<summary>
        ///Initializes a new instance of the <see cref="GetActiveCellEditor" /> class.
        ///</summary>
        public GetActiveCellEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }
        ///<summary>
        ///Gets or sets the binder.
        ///</summary>
        private GetActiveCellBinder Binder
        {
            // The as cast yields null whenever DataContext holds anything other than a
            // GetActiveCellBinder.
            get { return DataContext as GetActiveCellBinder; }
            set { DataContext = value; }
        }

        #region Editor Event Handlers
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as invalid so that every early return below rejects the activity; only
            // passing all checks reaches the line that sets it true.
            args.IsValid = false;

            // Session settings are checked before any cell field, so a session failure is the only
            // problem reported in that pass.
            if (!sessionControl.Validate(this))
                return;

            // Each mode block needs only the fields that mode uses. For example, in RowandColumn
            // mode an empty row variable stops validation before the column field is checked.
            if (Binder.CellTypeMode == CellType.CellReference)
            {
                if (!Validate(cmbCellReferenceVariable, !string.IsNullOrEmpty(cmbCellReferenceVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            if (Binder.CellTypeMode == CellType.RowandColumn)
            {
                if (!Validate(cmbCellRowVariable, !string.IsNullOrEmpty(cmbCellRowVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!Validate(cmbCellColumnVariable, !string.IsNullOrEmpty(cmbCellColumnVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            if (Binder.CellTypeMode == CellType.Selection)
            {
                if (!Validate(cmbCellleftVariable, !string.IsNullOrEmpty(cmbCellleftVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!Validate(cmbCellrightVariable, !string.IsNullOrEmpty(cmbCellrightVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            // SelectionEx needs all four corner variables, checked in order: upper-left row,
            // upper-left column, lower-right row, lower-right column.
            if (Binder.CellTypeMode == CellType.SelectionEx)
            {
                if (!Validate(cmbCellUpperleftRowVariable, !string.IsNullOrEmpty(cmbCellUpperleftRowVariable.Text), R.ErrorVariableSpcecify))
                    return;
                if (!Validate(cmbCellUpperleftColumnVariable, !string.IsNullOrEmpty(cmbCellUpperleftColumnVariable.Text), R.ErrorVariableSpcecify))
                    return;

                if (!Validate(cmbCellLowerrightRowVariable, !string.IsNullOrEmpty(cmbCellLowerrightRowVariable.Text), R.ErrorVariableSpcecify))
                    return;
                if (!Validate(cmbCellLowerRightColumnVariable, !string.IsNullOrEmpty(cmbCellLowerRightColumnVariable.Text), R.ErrorVariableSpcecify))
                    return;
            }

            args.IsValid = true;
        }
        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control saves first, then the binder stores its values into
            // args.Parameters, with this pane passed in.
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }
        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Setting Binder replaces the DataContext that the pane's bindings read, and it
            // happens before the session control loads.
            Binder = args.Binder as GetActiveCellBinder;
            sessionControl.Load();
            // The General expander is reopened each time an activity is loaded, whatever state it
            // was left in.
            this.expGeneral.IsExpanded = true;
        }
        #endregion
    }
}
