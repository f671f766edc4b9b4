/*
 * Property pane for an auto-fit-row-or-column activity whose values live in a binder set as the
 * DataContext. Loading takes the new binder and loads the session control. Validation needs a
 * session, an index and a total count, plus a worksheet name when TypeWorksheet is AsVoid. Saving
 * stores the session control and then the binder into the activity parameters.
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
    [ActivityPresentation(Presents = typeof(AutoFitRowColumnActivity), AutowireBinder = true)]
    public partial class AutoFitRowColumnEditor : ActivityPropertyPane
    {
        public AutoFitRowColumnEditor()
        {
			InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        AutoFitRowColumnBinder Binder
        {
            get { return DataContext as AutoFitRowColumnBinder; }
            set { DataContext = value; }
        }

        void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Remains false unless every check passes; a blank txtindex, for instance, stops at
            // the first field test and txtTotalCount is not examined.
            args.IsValid = false;
            if (!sessionControl.Validate(this))
                return;
            if (!Validate(txtindex, !string.IsNullOrEmpty(txtindex.Text), R.ErrortxtindexEmpty))
                return;
            if (!Validate(txtTotalCount, !string.IsNullOrEmpty(txtTotalCount.Text), R.ErrortxtTotalCountEmpty))
                return;
            // The worksheet name is required only for AsVoid; other worksheet modes skip it.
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
            Binder = args.Binder as AutoFitRowColumnBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
