/*
 * Edits the session settings of an Excel native activity, with its binder held in the DataContext.
 * The owning pane calls Validate to check the required fields for the chosen resource and
 * connection type, and calls Load and Save to copy passwords between the password boxes and the
 * binder.
 */
namespace AutoMate.Plugins.Excel.UI.Controls
{
	using System;

	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;



	using AutoMate.Plugins.Excel.Binders.ExcelNative;
	using AutoMate.Plugins.UI.WPF;

	/// <summary>
	/// Interaction logic for ExcelNativeSessionControl.xaml
	/// </summary>
	public partial class ExcelNativeSessionControl: UserControl
	{
		public ExcelNativeSessionControl()
		{
			InitializeComponent();
		}

		public ExcelNativeSessionBinder Binder
		{
			// This is a hard cast, so a DataContext of another type throws, and an unset one makes
			// every later member access throw. Assign Binder before calling Validate, Load or
			// Save.
			get { return (ExcelNativeSessionBinder) DataContext; }
			set { DataContext = value; }
		}

		/// <summary>
		/// Returns false at the first empty required field, so later fields go unchecked.
		/// </summary>
		public bool Validate(ActivityPropertyPane parent)
		{

			if (Binder.ResourceTypeConnection == Actions.ResourceTypeConnection.Local)
			{
				if(Binder.ConnectionType==Actions.Connection.Existing) { 
				if (!parent.Validate(txtOpenWorkbook, !String.IsNullOrEmpty(txtOpenWorkbook.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
					return false;
		}

				if (Binder.ConnectionType == Actions.Connection.New)
				{
					if (!parent.Validate(txtWorkbook, !String.IsNullOrEmpty(txtWorkbook.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
						return false;
					// IsChecked is a nullable bool, so an indeterminate box counts as unchecked.
					if (chkTemplateWorkbook.IsChecked == true)
					{
						if (!parent.Validate(txtWorkbookTemplate, !String.IsNullOrEmpty(txtWorkbookTemplate.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookTemplateEmpty))
							return false;
					}
				}
			}
			else
				{
				// Any resource type other than Local needs a session chosen instead of a workbook.
				if (!parent.Validate(cmbExcelSession, !String.IsNullOrEmpty(cmbExcelSession.Text), AutoMate.Resources.Plugins.Excel.R.ErrorSessionEmpty))
					return false;
			}

			return true;
		}

		public void Load()
		{
			// Any connection type other than Existing uses the template password box.
			if (Binder.ConnectionType == Actions.Connection.Existing)
			{
				txtOpenPassword.Password = Binder.OpenPassword;
			}
			else
			{
				txtTemplatePassword.Password = Binder.TemplatePassword;
			}
		}

		public void Save()
		{
			if (Binder.ConnectionType == Actions.Connection.Existing)
			{
				Binder.OpenPassword = txtOpenPassword.Password;
			}
			else {
				Binder.TemplatePassword = txtTemplatePassword.Password;
			}
		}
	}
}
