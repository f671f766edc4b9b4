/*
 * Property pane for the delete-row-or-column activity. On load it takes the binder as its data
 * context and loads the session control. On change it saves the session control and then has the
 * binder write into the event parameters. On validation it checks the session control, the index
 * and total count boxes, and the worksheet name box only when the worksheet is chosen by name.
 */
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;
using System.Windows;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    /// <summary>
    /// Interaction logic for DeleteRowColumnEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(DeleteRowColumnActivity), AutowireBinder = true)]
    public partial class DeleteRowColumnEditor : AutoMate.Plugins.UI.WPF.ActivityPropertyPane
    {
        private DeleteRowColumnBinder Binder
        {
            get { return DataContext as DeleteRowColumnBinder; }
            set { DataContext = value; }
        }

        public DeleteRowColumnEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so that any early return below rejects the activity; only passing
            // every check reaches the line that sets it true.
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;
            if (!Validate(txtindex, !string.IsNullOrEmpty(txtindex.Text), R.ErrortxtindexEmpty))
                return;
            if (!Validate(txtTotalCount, !string.IsNullOrEmpty(txtTotalCount.Text), R.ErrortxtTotalCountEmpty))
                return;

            if(Binder.TypeWorksheet == Actions.WorksheetType.Name)
            {
                if (!Validate(txtWorksheetName, !string.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorMissingworksheet))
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
            // The as cast leaves Binder null if the event carries a binder of another type.
            Binder = args.Binder as DeleteRowColumnBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }

}
