// Stand-in for the host's SDK: the input controls its panes use.
namespace AutoMate.Plugins.UI.WPF.Controls
{
    public class TextBox : System.Windows.Controls.TextBox
    {
    }

    /// <summary>Editable, so that a user can type a variable or dataset name that is not listed.</summary>
    public class ComboBox : System.Windows.Controls.ComboBox
    {
        public ComboBox()
        {
            IsEditable = true;
        }
    }

    /// <summary>WPF's password box is sealed, so this one holds it.</summary>
    public class PasswordBox : System.Windows.Controls.ContentControl
    {
        private readonly System.Windows.Controls.PasswordBox box = new System.Windows.Controls.PasswordBox();

        public PasswordBox()
        {
            Content = box;
        }

        public string Password
        {
            get { return box.Password; }
            set { box.Password = value; }
        }
    }
}
