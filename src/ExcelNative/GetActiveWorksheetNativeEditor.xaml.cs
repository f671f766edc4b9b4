/*
 * Property pane for the get-active-worksheet activity, with the activity's binder as the WPF
 * DataContext. ActivityChanged stores the binder and loads the session control. ActivityChanging
 * saves the session control and then the binder into the event parameters. ActivityValidating
 * requires a variable for each ticked option and requires at least one of the two options to be
 * ticked.
 */
using System.Windows;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;
using System.Windows.Controls;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(GetActiveWorksheetNativeActivity), AutowireBinder = true)]
    public partial class GetActiveWorksheetNativeEditor : ActivityPropertyPane
    {
        private GetActiveWorksheetNativeBinder Binder
        {
            get { return DataContext as GetActiveWorksheetNativeBinder; }
            set { DataContext = value; }
        }

        public GetActiveWorksheetNativeEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!sessionControl.Validate(this))
                return;


            // IsChecked is a nullable bool, so == true skips boxes that are unchecked as well as
            // indeterminate ones.
            if (SetCheckBoxWorksheetVariable.IsChecked == true)
            {
                // Because of this outer empty-text test, Validate is reached only with a false
                // condition; it runs just to report the empty variable on this field.
                if (string.IsNullOrEmpty(cmbWorksheetVariable.Text))
                {
                    if (!this.Validate(cmbWorksheetVariable, !string.IsNullOrEmpty(cmbWorksheetVariable.Text), R.ErrorVariableEmpty))

                        return;
                }
            }

            if (SetCheckBoxIndex.IsChecked == true)
            {
                if (string.IsNullOrEmpty(cmIndexVariable.Text))
                {
                    if (!this.Validate(cmIndexVariable, !string.IsNullOrEmpty(cmIndexVariable.Text), R.ErrorVariableEmpty))
                        return;
                }
            }

            // With neither option ticked, the check is forced with a false condition and reports
            // the empty-variable error on cmbWorksheetVariable. Since == false does not match
            // null, an indeterminate box does not trigger this check.
            if (SetCheckBoxIndex.IsChecked == false && SetCheckBoxWorksheetVariable.IsChecked == false)
                if (!this.Validate(cmbWorksheetVariable, false, R.ErrorVariableEmpty))
                    return;

            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            sessionControl.Save();

            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as GetActiveWorksheetNativeBinder;

            sessionControl.Load();

            expGeneral.IsExpanded = true;
        }
    }
}
