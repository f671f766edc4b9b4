/*
 * Edits the session settings of an Excel activity, with its binder held in the DataContext.
 * Validate checks the required fields for the chosen resource and connection type. Load and Save
 * copy the open and modify passwords between the password boxes and the binder, but only for an
 * Existing connection.
 */
namespace AutoMate.Plugins.Excel.UI.Controls
{
	using System;

	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;



	using AutoMate.Plugins.Excel.Binders.Excel;
	using AutoMate.Plugins.UI.WPF;

	/// <summary>
	/// Interaction logic for SessionControl.xaml
	/// </summary>
	public partial class SessionControl: UserControl
	{
		public SessionControl()
		{
			InitializeComponent();
		}

		public SessionBinder Binder
		{
			// A DataContext of another type throws on this cast, and one left unset makes every
			// later Binder access throw.
			get { return (SessionBinder) DataContext; }
			set { DataContext = value; }
		}

		public bool Validate(ActivityPropertyPane parent)
		{
			if (Binder.ResourceTypeConnection == Actions.ResourceTypeConnection.Local)
			{
				if (Binder.ConnectionType == Actions.Connection.Existing)
				{
					if (!parent.Validate(txtOpenWorkbook, !String.IsNullOrEmpty(txtOpenWorkbook.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
						return false;
				}
				if (Binder.ConnectionType == Actions.Connection.New)
				{
					if (!parent.Validate(txtWorkbook, !String.IsNullOrEmpty(txtWorkbook.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
						return false;
					// An indeterminate checkbox (null) is treated as unchecked.
					if (chkTemplateWorkbook.IsChecked == true)
					{
						if (!parent.Validate(txtWorkbookTemplate, !String.IsNullOrEmpty(txtWorkbookTemplate.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookTemplateEmpty))
							return false;
					}
				}
			}
			else {
				// A non-Local resource needs a session chosen rather than a workbook.
				if (!parent.Validate(cmbExcelSession, !String.IsNullOrEmpty(cmbExcelSession.Text), AutoMate.Resources.Plugins.Excel.R.ErrorSessionEmpty))
					return false;
			}

			return true;
		}

		public void Load()
		{
			// Other connection types leave the password boxes untouched.
			if (Binder.ConnectionType == Actions.Connection.Existing)
			{
				txtOpenPassword.Password = Binder.OpenPassword;
				txtModifyPassword.Password = Binder.ModifyPassword;
			}
		}

		public void Save()
		{
			if (Binder.ConnectionType == Actions.Connection.Existing)
			{
				Binder.OpenPassword = txtOpenPassword.Password;
				Binder.ModifyPassword = txtModifyPassword.Password;
			}
		}
	}
}
