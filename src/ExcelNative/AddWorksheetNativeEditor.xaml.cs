/*
 * Property pane for an add-worksheet activity, with its values in a binder used as the
 * DataContext. Changing the activity takes the new binder and loads the session control.
 * Validation requires a session and a worksheet name, plus a workbook template in CreateWorksheet
 * mode. Saving writes the session control and then the binder into the parameters.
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
    [ActivityPresentation(Presents = typeof(AddWorksheetNativeActivity), AutowireBinder = true)]
    public partial class AddWorksheetNativeEditor : ActivityPropertyPane
    {
        public AddWorksheetNativeEditor()
        {
			InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        AddWorksheetNativeBinder Binder
        {
            get { return DataContext as AddWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid so any failed check below leaves it that way; only reaching the
            // end passes.
            args.IsValid = false;
            if (!sessionControl.Validate(this))
                return;
            if (!Validate(txtWorkSheetName, !string.IsNullOrEmpty(txtWorkSheetName.Text), R.ErrortxtWorkSheetNameEmpty))
                return;
            // A template is checked only when SheetType is CreateWorksheet; in other modes an
            // empty template field passes.
            if (Binder.SheetType == SheetNativeType.CreateWorksheet)
            {
                if (!Validate(txtWorkbookTemplate, !string.IsNullOrEmpty(txtWorkbookTemplate.Text), R.ErrortxtWorkbookTemplateSpcecify))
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
            // Assigned before sessionControl.Load so the new binder is already the DataContext
            // when the session control loads.
            Binder = args.Binder as AddWorksheetNativeBinder;
            sessionControl.Load();
            expGeneral.IsExpanded = true;
        }
    }
}
