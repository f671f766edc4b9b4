/*
 * Edits a get-cell activity through a GetCellBinder held as the pane's DataContext. Loading an
 * activity installs the binder and reloads the session control. Saving writes the session control
 * first, then the binder's values into the event parameters. Validation stops at the first empty
 * required field. Which fields are required depends on the binder's CellTypeMode and LastCellAuto
 * and, last of all, on its worksheet type.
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
    ///Interaction logic for GetCellEditor.xaml
    ///</summary>
    [ActivityPresentation(Presents = typeof(AutoMate.Plugins.Excel.Activities.Excel.GetCellActivity), AutowireBinder = true)]
    public partial class GetCellEditor : ActivityPropertyPane
    {
        ///<summary>
        ///Initializes a new instance of the <see cref="GetCellEditor" /> class.
        ///</summary>
        public GetCellEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }
        ///<summary>
        ///Gets or sets the binder.
        ///</summary>
        private GetCellBinder Binder
        {
            // Returns null when DataContext is not a GetCellBinder, for example before any
            // activity has been loaded.
            get { return DataContext as GetCellBinder; }
            set { DataContext = value; }
        }

        #region Editor Event Handlers
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid, so any return before the end leaves the activity rejected.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;

            // The two single-cell modes require the worksheet variable first. The two selection
            // modes instead require a dataset name and never check the worksheet variable.
            if (Binder.CellTypeMode == CellType.CellReference)
            {
                if (!Validate(cmbWorksheetVariable, !string.IsNullOrEmpty(cmbWorksheetVariable.Text), R.ErrorVarialbeEmpty))
                    return;

                if (!Validate(txtCellReferenceVariable, !string.IsNullOrEmpty(txtCellReferenceVariable.Text), R.ErrorCellReferenceVariableEmpty))
                    return;
            }

            if (Binder.CellTypeMode == CellType.RowandColumn)
            {
                if (!Validate(cmbWorksheetVariable, !string.IsNullOrEmpty(cmbWorksheetVariable.Text), R.ErrorVarialbeEmpty))
                    return;

                if (!Validate(txtCellRowVariable, !string.IsNullOrEmpty(txtCellRowVariable.Text), R.ErrorCellRowEmpty))
                    return;

                if (!Validate(txtCellColumnVariable, !string.IsNullOrEmpty(txtCellColumnVariable.Text), R.ErrorCellColumnEmpty))
                    return;
            }

            if (Binder.CellTypeMode == CellType.Selection)
            {
                // For Selection with LastCellAuto off, the order is dataset name, start cell, end
                // cell. With all three empty, only the dataset name error is raised.
                if (!Validate(txtDatasetName, !string.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty))
                    return;

                if (!Validate(txtStartCellVariable, !string.IsNullOrEmpty(txtStartCellVariable.Text), R.ErrorStartCellReferenceVariableEmpty))
                    return;

                // When LastCellAuto is set, the end cell field is not required.
                if (!Binder.LastCellAuto)
                {
                    if (!Validate(txtEndCellVariable, !string.IsNullOrEmpty(txtEndCellVariable.Text), R.ErrorEndCellReferenceVariableEmpty))
                        return;
                }
            }

            if (Binder.CellTypeMode == CellType.SelectionEx)
            {
                if (!Validate(txtDatasetName, !string.IsNullOrEmpty(txtDatasetName.Text), R.ErrorDatasetEmpty))
                    return;

                if (!Validate(txtStartRowVariable, !string.IsNullOrEmpty(txtStartRowVariable.Text), R.ErrorStartCellRowEmpty))
                    return;

                // With LastCellAuto off, both end row and end column must also be filled. With it
                // on, the start row and column are enough.
                if (!Validate(txtStartColumnVariable, !string.IsNullOrEmpty(txtStartColumnVariable.Text), R.ErrorStartCellColumnEmpty))
                    return;
                if (!Binder.LastCellAuto)
                {
                    if (!Validate(txtEndRowVariable, !string.IsNullOrEmpty(txtEndRowVariable.Text), R.ErrorEndCellRowEmpty))
                        return;
                    if (!Validate(txtEndColumnVariable, !string.IsNullOrEmpty(txtEndColumnVariable.Text), R.ErrorEndCellColumnEmpty))
                        return;
                }
            }

            // This check runs after the mode checks in every mode, so a missing worksheet name is
            // reported only once the mode's fields are all filled.
            if (Binder.TypeWorksheet == WorksheetType.Other)
            {
                if (!Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet))
                    return;
            }

            args.IsValid = true;
        }
        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control is saved before the binder writes into args.Parameters.
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }
        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Assigning Binder sets the DataContext, which the session control load and the XAML
            // bindings follow.
            Binder = args.Binder as GetCellBinder;
            sessionControl.Load();
            // The General expander is opened on every activity load.
            this.expGeneral.IsExpanded = true;
        }
        #endregion
    }
}
