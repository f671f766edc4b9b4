/*
 * Lets one step's property pane be tried without its host program: it finds every pane type marked
 * with ActivityPresentationAttribute in two plug-in assemblies and picks the one named on the
 * command line. It then plays the host's part in order: it creates the pane and its binder, raises
 * ActivityChanged, shows the pane in a window, and on OK raises ActivityValidating, then
 * ActivityChanging. All of these share one parameters dictionary, which is printed afterwards. The
 * exit code is 0 on a listing or a save, and 1 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using AutoMate.Plugins;
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.Excel.UI.Actions;
using AutoMate.Plugins.Excel.UI.Controls;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;

namespace StepEditorExample
{
    /// <summary>
    /// The host program can't be had, so this does its part for one step and no more: it shows the
    /// step's editor and, on OK, validates the step, saves it and prints the saved parameters.
    /// Usage: StepEditorExample [ActivityName]; with no name it lists the steps it knows.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // Keys are the Name of each marked type's Presents type, without its namespace;
            // ToDictionary throws if two panes present types with the same name.
            var editors = new[] { typeof(SessionControl).Assembly, typeof(ExcelNativeSessionControl).Assembly }
                .SelectMany(assembly => assembly.GetTypes())
                .Select(type => (Type: type, Presentation: type.GetCustomAttribute<ActivityPresentationAttribute>()))
                .Where(found => found.Presentation != null)
                .ToDictionary(found => found.Presentation.Presents.Name);
            if (args.Length == 0 || !editors.TryGetValue(args[0], out var editor))
            {
                foreach (var name in editors.Keys.OrderBy(name => name))
                    Console.WriteLine(name);
                // A bare run is a request for the list and succeeds, while an unknown name prints
                // the same list but fails.
                return args.Length == 0 ? 0 : 1;
            }

            var app = new Application();
            var editorType = editor.Type;
            var activity = editor.Presentation.Presents;
            var pane = (ActivityPropertyPane)Activator.CreateInstance(editorType);
            // Activities whose namespace ends in ".ExcelNative" get an OPENDOCAction; every other
            // activity gets an ExcelAction.
            pane.Action = activity.Namespace.EndsWith(".ExcelNative") ? new OPENDOCAction() : (PluginAction)new ExcelAction();

            // Autowiring: the binder is the type of the pane's Binder property, filled from the step's parameters.
            var parameters = new Dictionary<string, object>();
            // The pane type must declare a non-public instance property named Binder, or
            // GetProperty returns null and this line throws.
            var binderType = editorType.GetProperty("Binder", BindingFlags.Instance | BindingFlags.NonPublic).PropertyType;
            var binder = (ActivityBinder)Activator.CreateInstance(binderType);
            // The dictionary is still empty here, so Load copies nothing and the binder keeps its
            // own defaults.
            binder.Load(parameters);
            pane.RaiseActivityChanged(binder, parameters);

            // Single throws unless exactly one type in the presentation assembly is marked as
            // presenting the runtime type of the action chosen above.
            var presentation = (ActionPresentation)Activator.CreateInstance(typeof(ExcelPresentation).Assembly.GetTypes()
                .Single(type => type.GetCustomAttribute<ActionPresentationAttribute>()?.Presents == pane.Action.GetType()));
            var ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(4) };
            var panel = new DockPanel();
            DockPanel.SetDock(ok, Dock.Bottom);
            panel.Children.Add(ok);
            panel.Children.Add(new ScrollViewer { Content = pane });
            var window = new Window
            {
                Title = activity.Name,
                Content = panel,
                Width = presentation.DefaultWindowWidth,
                Height = presentation.DefaultWindowHeight,
                Icon = Imaging.CreateBitmapSourceFromHIcon(presentation.ActionIcon32.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions()),
            };

            var saved = false;
            // When a validating handler sets IsValid to false, the window stays open and nothing
            // is written, so the user can correct the input and press OK again.
            ok.Click += (sender, e) =>
            {
                if (!pane.RaiseActivityValidating())
                    return;
                pane.RaiseActivityChanging(parameters);
                saved = true;
                window.Close();
            };
            app.Run(window);

            // Closing the window without a successful OK leaves saved false, so nothing is
            // printed.
            if (!saved)
                return 1;
            // Prints whatever the pane's ActivityChanging handlers wrote into the shared
            // dictionary.
            foreach (var parameter in parameters)
                Console.WriteLine($"{parameter.Key} = {parameter.Value}");
            return 0;
        }
    }
}
