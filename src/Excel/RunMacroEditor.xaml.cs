/*
 * Property pane for the run-macro activity, wired to the host's changed, changing and validating
 * events. No field here is copied by hand, so switching activities only saves the binder. Loading
 * only swaps the DataContext and expands the general section.
 */
namespace AutoMate.Plugins.Excel.UI.Activities.Excel
{
	using System;

	using AutoMate.Plugins.Excel.Binders.Excel;
	using AutoMate.Plugins.UI;
	using AutoMate.Plugins.UI.WPF;
	using AutoMate.Plugins.Excel.Activities.Excel;

	/// <summary>
	/// Interaction logic for RunMacroEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(RunMacroActivity), AutowireBinder = true)]
	public partial class RunMacroEditor : ActivityPropertyPane
	{
		public RunMacroEditor()
		{
			InitializeComponent();
			ActivityChanged += Editor_ActivityChanged;
			ActivityChanging += Editor_ActivityChanging;
			ActivityValidating += Editor_ActivityValidating;
		}

		private RunMacroBinder Binder
		{
			// Yields null if the host passes a binder of another type.
			get { return DataContext as RunMacroBinder; }
			set { DataContext = value; }
		}

		void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Assume the worst        
			args.IsValid = false;
	

			// The source file, save-as file and macro name are all required, and the first empty
			// one ends validation with IsValid false.
			if (!Validate(txtOpenFile, !String.IsNullOrEmpty(txtOpenFile.Text), AutoMate.Resources.Plugins.Excel.R.ErrorWorkbookEmpty))
				return;
	
			if (!Validate(txtFilesaveas, !String.IsNullOrEmpty(txtFilesaveas.Text), AutoMate.Resources.Plugins.Excel.R.ErrortxtFilesaveasEmpty))
				return;
			
			if (!Validate(txtMacroName, !String.IsNullOrEmpty(txtMacroName.Text), AutoMate.Resources.Plugins.Excel.R.ErrorMacroEmpty))
				return;
			// A worksheet name is needed only when the worksheet type is Specified.
			if (Binder.TypeWorksheet == Actions.WorksheetType.Specified)
			{
				if (!Validate(txtWorksheetName, !String.IsNullOrEmpty(txtWorksheetName.Text), AutoMate.Resources.Plugins.Excel.R.ErrorMissingworksheet))
					return;
			}

			args.IsValid = true;
		}

		void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
		{

			// Save Binder on switch
			Binder.Save(args.Parameters, this);
	
		}

		void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
		{
			// Convert base binder to proper type
			Binder = args.Binder as RunMacroBinder;
		
			// Opens the general section each time an activity is loaded.
			expGeneral.IsExpanded = true;
	
	}
	}
}
