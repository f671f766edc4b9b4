/*
 * Links the Excel plugin to its WPF presentation through attributes and exposes the class to COM
 * under a fixed GUID.
 */
namespace AutoMate.Plugins.Excel.UI
{
	using System;
	using System.Runtime.InteropServices;

	using AutoMate.Plugins.UI;
	using AutoMate.Plugins.UI.WPF;

	[Guid("1D773AF8-F082-4787-B036-33DA227986D0")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Plugin(DefinedBy=typeof(ExcelPlugin))]
	[PluginPresentation(Ui=typeof(WpfUi))]
	public class ExcelPluginPresentation : AmPresentation
	{
	}
}
