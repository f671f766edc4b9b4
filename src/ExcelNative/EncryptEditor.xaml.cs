/*
 * Property pane for the encrypt activity, with the same load, save and validate path as the other
 * panes. The password moves between txtPassword and the binder's EncryptionPassword by hand
 * instead of through DataContext. Validation always requires a password, but requires the key
 * length only when the binder's OldOffice flag is set.
 */
using System.Windows;
using System.Windows.Controls;
using AutoMate.Plugins.Excel.Activities.ExcelNative;
using AutoMate.Plugins.Excel.Binders.ExcelNative;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Activities.ExcelNative
{
    [ActivityPresentation(Presents = typeof(EncryptActivity), AutowireBinder = true)]
    public partial class EncryptEditor : ActivityPropertyPane
    {
        public EncryptEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private EncryptBinder Binder
        {
            get { return DataContext as EncryptBinder; }
            set
            {
                DataContext = value;
            }
        }

        private void Editor_ActivityValidating(object sender, AutoMate.Plugins.UI.ActivityValidateEventArgs args)
        {
            args.IsValid = false;
            if (!sessionControl.Validate(this)) return;
            if (!Validate(txtPassword, !string.IsNullOrEmpty(txtPassword.Password), R.ErrortxtPassword)) return; 
            // Key length is checked only in the OldOffice case; otherwise an empty key length
            // field still passes.
            if (Binder.OldOffice )
            {
                if (!Validate(txtKeyLength, !string.IsNullOrEmpty(txtKeyLength.Text), R.ErrortxttxtKeyLengthEmpty)) return;
            }
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, AutoMate.Plugins.UI.ActivityChangingEventArgs args)
        {
            sessionControl.Save();
            // Copied onto the binder before Binder.Save, so the password entered now is part of
            // what is saved.
            Binder.EncryptionPassword = txtPassword.Password;
            Binder.Save(args.Parameters, this);
        }

        private void Editor_ActivityChanged(object sender, AutoMate.Plugins.UI.ActivityChangedEventArgs args)
        {
            Binder = args.Binder as EncryptBinder;
            sessionControl.Load();
            // Runs after the binder has been assigned and sessionControl.Load has run, and fills
            // the box from the new binder.
            txtPassword.Password = Binder.EncryptionPassword;
            expGeneral.IsExpanded = true;
        }
    }
}
