/*
 * Declares the ExcelAction step types as empty classes, one per step, such as opening, creating or
 * closing a workbook, running a macro, reading and setting cells, and moving cells to and from a
 * dataset.
 */
namespace AutoMate.Plugins.Excel.Activities.Excel
{
    // The steps of ExcelAction, each edited by the pane that presents it.
    public class ActivateCellActivity { }
    public class ActivateWorksheetActivity { }
    public class AddWorksheetActivity { }
    public class CellsToDatasetActivity { }
    public class CloseWorkbookActivity { }
    public class ConnectWorkbookActivity { }
    public class CreateWorkbookActivity { }
    public class DatasetToCellsActivity { }
    public class GetActiveCellActivity { }
    public class GetActiveWorksheetActivity { }
    public class GetCellActivity { }
    public class OpenWorkbookActivity { }
    public class RunMacroActivity { }
    public class SetCellActivity { }
}
