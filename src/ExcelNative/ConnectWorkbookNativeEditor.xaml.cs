/*
 * Property pane for a connect-workbook activity, holding its values in a binder used as the
 * DataContext. Validation needs a session name, then a workbook path chosen by ConnectionType. A
 * template is also required when creating a workbook with SetWorksheetTemplateVariable on. Loading
 * and saving copy the two password boxes to and from the binder by hand.
 */
using AutoMate.Plugins.UI;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.Excel;
using AutoMate.Plugins.UI.WPF.Controls;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(ConnectWorkbookNativeActivity), AutowireBinder = true)]
    public partial class ConnectWorkbookNativeEditor : ActivityPropertyPane
    {
        public ConnectWorkbookNativeEditor()
        {
			InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        ConnectWorkbookNativeBinder Binder
        {
            get { return DataContext as ConnectWorkbookNativeBinder; }
            set { DataContext = value; }
        }

        void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid. For example, OpenWorkbook with an empty txtOpenWorkbook returns with
            // IsValid false, and the template is never checked in that mode.
            args.IsValid = false;
            if (!Validate(txtSessionName, !string.IsNullOrEmpty(txtSessionName.Text), R.ErrorSessionEmpty))
                return;
            if (Binder.ConnectionType == Connection.OpenWorkbook)
            {
                if (!Validate(txtOpenWorkbook, !string.IsNullOrEmpty(txtOpenWorkbook.Text), R.ErrorWorkbookEmpty))
                    return;
            }
            // CreatWorkbook reuses the same workbook-empty message but reads txtWorkbook.
            if (Binder.ConnectionType == Connection.CreatWorkbook)
            {
                if (!Validate(txtWorkbook, !string.IsNullOrEmpty(txtWorkbook.Text), R.ErrorWorkbookEmpty))
                    return;
                if (Binder.SetWorksheetTemplateVariable)
                {
                    if (!Validate(txtWorkbookTemplate, !string.IsNullOrEmpty(txtWorkbookTemplate.Text), R.ErrorWorkbookTemplateEmpty))
                        return;
                }
            }
            args.IsValid = true;
        }

        void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // WPF's PasswordBox.Password is not a dependency property and cannot be data-bound, so
            // both passwords are copied into the binder before it saves.
            Binder.OpenPassword = txtOpenPassword.Password;
            Binder.TemplatePassword = txtTemplatePassword.Password;
            Binder.Save(args.Parameters, this);
        }

        void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as ConnectWorkbookNativeBinder;
            // The reverse copy fills the password boxes from the binder just assigned above.
            txtOpenPassword.Password = Binder.OpenPassword;
            txtTemplatePassword.Password = Binder.TemplatePassword;
            expGeneral.IsExpanded = true;
        }
    }
}
