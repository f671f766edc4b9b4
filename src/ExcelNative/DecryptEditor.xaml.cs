/*
 * Property pane for the decrypt activity. The constructor hooks three pane events: on change the
 * incoming binder becomes the DataContext and the session control loads, on changing the session
 * control and then the binder save into the event parameters, and on validation only the session
 * control is checked.
 */
using System.Windows;
using System.Windows.Controls;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(DecryptActivity), AutowireBinder = true)]
    public partial class DecryptEditor : ActivityPropertyPane
    {
        public DecryptEditor()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent because they use sessionControl,
            // which that call creates from the XAML.
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private DecryptBinder Binder
        {
            get { return DataContext as DecryptBinder; }
            set
            {
                DataContext = value;
            }
        }

        private void Editor_ActivityValidating(object sender, AutoMate.Plugins.UI.ActivityValidateEventArgs args)
        {
            // Starts as invalid, so returning early when the session control fails leaves the
            // activity rejected.
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, AutoMate.Plugins.UI.ActivityChangingEventArgs args)
        {
            sessionControl.Save();
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, AutoMate.Plugins.UI.ActivityChangedEventArgs args)
        {
            Binder = args.Binder as DecryptBinder;
            sessionControl.Load();
        }
    }
}
