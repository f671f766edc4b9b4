/*
 * Edits ActivateWorksheetNativeActivity, which takes either an index or a worksheet name.
 * ActivityChanged installs the binder and loads the session control. ActivityValidating requires
 * the text box that matches the binder's Columns choice. ActivityChanging saves the session
 * control and then the binder into the activity parameters.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Resources.Plugins.Excel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    /// <summary>
    /// Interaction logic for ActivateWorksheetNativeEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(AutoMate.Plugins.Excel.Activities.ExcelNative.ActivateWorksheetNativeActivity), AutowireBinder = true)]
    public partial class ActivateWorksheetNativeEditor : ActivityPropertyPane
    {
        public ActivateWorksheetNativeEditor()
        {
            InitializeComponent();

            this.ActivityChanged += Editor_ActivityChanged;
            this.ActivityChanging += Editor_ActivityChanging;
            this.ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// Null unless DataContext is an ActivateWorksheetNativeBinder, which ActivityChanged
        /// assigns.
        /// </summary>
        private ActivateWorksheetNativeBinder Binder
        {
            get { return this.DataContext as ActivateWorksheetNativeBinder; }
            set { this.DataContext = value; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Early returns leave the activity invalid.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            // Index mode requires txtIndex; every other Columns value falls to the else branch and
            // requires the worksheet name.
            if (Binder.Columns == ListItemColumns.Index)
            {
                if (!Validate(txtIndex, !String.IsNullOrEmpty(txtIndex.Text), R.ErrorIndexMissingSourceUrl)) return;
            }
            else
            {
                if (!Validate(txtWorksheetName, !String.IsNullOrEmpty(txtWorksheetName.Text), R.ErrorworksheetMissingSource)) return;
            }
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // The session control saves before the binder writes into args.Parameters.
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as ActivateWorksheetNativeBinder;
            sessionControl.Load();
            // Expands the general section each time a new activity is loaded into the pane.
            expGeneral.IsExpanded = true;
        }
    }
}
