/*
 * Edits an ActivateCellActivity in a WPF property pane, with an ActivateCellBinder as the data
 * context. The host raises ActivityChanged to load an activity, ActivityValidating before
 * accepting edits, and ActivityChanging to write the edits back into the activity parameters.
 * Validation checks the session control first. It then checks only the text boxes that belong to
 * the binder's current CellTypeMode.
 */
namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
	using System.Windows.Controls;

	using AutoMate.Plugins.Excel.Actions;
	using AutoMate.Plugins.Excel.Activities.Excel;
	using AutoMate.Plugins.Excel.Binders.Excel;
	using AutoMate.Plugins.UI;
	using AutoMate.Plugins.UI.WPF;
    using AutoMate.Resources.Plugins.Excel;

    /// <summary>
    /// Interaction logic for ActivateCellEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(ActivateCellActivity), AutowireBinder = true)]
    public partial class ActivateCellEditor : ActivityPropertyPane
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ActivateCellEditor"/> class.
		/// </summary>
		public ActivateCellEditor()
		{
			InitializeComponent();

			this.ActivityChanged    += new ActivityChangedEventHandler(Editor_ActivityChanged);
			this.ActivityChanging   += new ActivityChangingEventHandler(Editor_ActivityChanging);
			this.ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
		}

        /// <summary>
        /// The as cast yields null when the DataContext is not an ActivateCellBinder. The
        /// validating and changing handlers read Binder, so they rely on ActivityChanged having set
        /// it first.
        /// </summary>
        private ActivateCellBinder Binder
        {
            get { return base.DataContext as ActivateCellBinder; }
            set { base.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as invalid so that any early return below leaves the activity rejected.
            args.IsValid = false;

            if (!this.sessionControl.Validate(this))
                return;

            // Each mode is tested in its own if, so only the fields of the selected mode are
            // checked. A mode that matches none of these four passes after the session check
            // alone.
            if(Binder.CellTypeMode==CellType.Using_Cell_Reference)
            {
                if (!base.Validate(this.txtCellReferenceVariable, !string.IsNullOrEmpty(this.txtCellReferenceVariable.Text), 
                    R.ErrorCellReferenceVariableEmpty))
                    return;
            }

            if(Binder.CellTypeMode==CellType.Using_Row_and_Colun)
            {
                // Row is checked before column, and the first empty one stops validation. For
                // example, a filled row with an empty column fails on the column check.
                if(!base.Validate(this.txtCellRowVariable, !string.IsNullOrEmpty(this.txtCellRowVariable.Text),
                        R.ErrorCellRowEmpty))
                    return;
                if (!base.Validate(this.txtCellColumnVariable, !string.IsNullOrEmpty(this.txtCellColumnVariable.Text), 
                    R.ErrorCellColumnEmpty))
                    return;
            }

            if (Binder.CellTypeMode == CellType.Using_Left_and_Right)
            {
                if (!base.Validate(this.txtCellleftVariable, !string.IsNullOrEmpty(this.txtCellleftVariable.Text), 
                    R.ErrorCellleftEmpty))
                    return;
                if (!base.Validate(this.txtCellrightVariable, !string.IsNullOrEmpty(this.txtCellrightVariable.Text), 
                    R.ErrorCellrightEmpty))
                    return;
            }

            if (Binder.CellTypeMode == CellType.Using_UpperLeft_and_LowerRight)
            {
                // All four corner fields are required, checked in order: upper-left row,
                // upper-left column, lower-right row, lower-right column.
                if (!base.Validate(this.txtCellUpperleftRowVariable, 
                    !string.IsNullOrEmpty(this.txtCellUpperleftRowVariable.Text), 
                    R.ErrorCellUpperleftRowEmpty))
                    return;
                if (!base.Validate(this.txtCellUpperleftColumnVariable, !string.IsNullOrEmpty(this.txtCellUpperleftColumnVariable.Text), 
                    R.ErrorCellUpperleftColumnEmpty))
                    return;
                if (!base.Validate(this.txtCellLowerrightRowVariable, !string.IsNullOrEmpty(this.txtCellLowerrightRowVariable.Text), 
                    R.ErrorCellLowerrightRowEmpty))
                    return;
                if (!base.Validate(this.txtCellLowerRightColumnVariable, !string.IsNullOrEmpty(this.txtCellLowerRightColumnVariable.Text), 
                    R.ErrorCellLowerRightColumnEmpty))
                    return;
            }

            // Reached only when every check for the selected mode has passed.
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control saves its own state before the binder writes the pane into
            // args.Parameters.
            this.sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // Binder is set first so that later validation and saving use the binder of the
            // activity just loaded.
            Binder = args.Binder as ActivateCellBinder;
            this.sessionControl.Load();

            // The general section is expanded each time an activity is loaded.
            this.expGeneral.IsExpanded = true;
        }
	}
}
