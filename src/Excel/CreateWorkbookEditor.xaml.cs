/*
 * Property pane for the create-workbook activity, wired to the same three host events. Besides the
 * binder, the session name is kept in the activity parameters through Action. It is read when an
 * activity is loaded and written after the binder is saved.
 */
namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
	using System;

	using AutoMate.Plugins.Excel.Binders.Excel;
	using AutoMate.Plugins.UI;
	using AutoMate.Plugins.UI.WPF;
	using AutoMate.Plugins.Excel.Activities.Excel;

	/// <summary>
	/// Interaction logic for CreateWorkbookEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(CreateWorkbookActivity), AutowireBinder = true)]
	public partial class CreateWorkbookEditor : ActivityPropertyPane
	{
		public CreateWorkbookEditor()
		{
			InitializeComponent();
			ActivityChanged += Editor_ActivityChanged;
			ActivityChanging += Editor_ActivityChanging;
			ActivityValidating += Editor_ActivityValidating;
		}

		private CreateWorkbookBinder Binder
		{
			get { return DataContext as CreateWorkbookBinder; }
			set { DataContext = value; }
		}

		void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Assume the worst        
			args.IsValid = false;
			// Checks run in the order workbook, session name, then template, and the first failure
			// leaves IsValid false.
			if (!Validate(txtWorkbook, !String.IsNullOrEmpty(txtWorkbook.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
				return;
			if (!Validate(txtSessionName, !String.IsNullOrEmpty(txtSessionName.Text), AutoMate.Resources.Plugins.Excel.R.ErrorSessionEmpty))
				return;
			// The template path is required only when the template option is set.
			if (Binder.SetWorksheetTemplateVariable) { 
			if (!Validate(txtWorkbookTemplate, !String.IsNullOrEmpty(txtWorkbookTemplate.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookTemplateEmpty))
				return;
			}
			args.IsValid = true;
		}

		void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
		{
			// Save Binder on switch
			Binder.Save(args.Parameters, this);
			// The session name goes into the parameters separately from the binder save.
			Action.SetSessionName(args.Parameters, txtSessionName.Text);
		}

		void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
		{
			// Convert base binder to proper type
			Binder = args.Binder as CreateWorkbookBinder;
			// Fills the session box from the parameters of the newly loaded activity.
			txtSessionName.Text= Action.GetSessionName(args.Parameters);
			expGeneral.IsExpanded = true;
	}
	}
}
