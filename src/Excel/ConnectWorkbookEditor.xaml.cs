/*
 * Property pane for the connect-workbook activity, wired to three host events. ActivityChanged
 * loads a new binder and its passwords, and ActivityValidating checks the required fields.
 * ActivityChanging copies the passwords back and saves the binder with the activity parameters
 * before the switch.
 */
namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
	using System;

	using AutoMate.Plugins.Excel.Binders.Excel;
	using AutoMate.Plugins.UI;
	using AutoMate.Plugins.UI.WPF;
	using AutoMate.Plugins.Excel.Activities.Excel;

	/// <summary>
	/// Interaction logic for ConnectWorkbookEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(ConnectWorkbookActivity), AutowireBinder = true)]
	public partial class ConnectWorkbookEditor : ActivityPropertyPane
	{
		public ConnectWorkbookEditor()
		{
			InitializeComponent();
			ActivityChanged += Editor_ActivityChanged;
			ActivityChanging += Editor_ActivityChanging;
			ActivityValidating += Editor_ActivityValidating;
		}

		private ConnectWorkbookBinder Binder
		{
			// The as cast yields null for a binder of another type, and the handlers below then
			// throw on first use.
			get { return DataContext as ConnectWorkbookBinder; }
			set { DataContext = value; }
		}

		void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Assume the worst        
			args.IsValid = false;

			// Any failing check returns early and leaves IsValid false. The session name is
			// checked first.
			if (!Validate(txtSessionName, !String.IsNullOrEmpty(txtSessionName.Text), AutoMate.Resources.Plugins.Excel.R.ErrorSessionEmpty))
				return;

			if (Binder.ConnectionType == Actions.Connection.Existing)
			{
				if (!Validate(txtOpenWorkbook, !String.IsNullOrEmpty(txtOpenWorkbook.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
					return;
			}
			if (Binder.ConnectionType == Actions.Connection.New)
			{
				if (!Validate(txtWorkbook, !String.IsNullOrEmpty(txtWorkbook.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
					return;
				// The template path is required only when the template option is set.
				if (Binder.SetWorksheetTemplateVariable) { 
				if (!Validate(txtWorkbookTemplate, !String.IsNullOrEmpty(txtWorkbookTemplate.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookTemplateEmpty))
					return;
		}
			}
			args.IsValid = true;
		}

		void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
		{
			// PasswordBox.Password is not a dependency property, so the passwords are copied by
			// hand before Save.
			Binder.OpenPassword = txtOpenPassword.Password;
			Binder.ModifyPassword = txtModifyPassword.Password;

			// Save Binder on switch
			Binder.Save(args.Parameters, this);
		}

		void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
		{
			// Convert base binder to proper type
			Binder = args.Binder as ConnectWorkbookBinder;
			// This runs after Binder is assigned, since the getter reads the new DataContext.
			txtOpenPassword.Password = Binder.OpenPassword;
			txtModifyPassword.Password = Binder.ModifyPassword;
			expGeneral.IsExpanded = true;
		}
	}
}
