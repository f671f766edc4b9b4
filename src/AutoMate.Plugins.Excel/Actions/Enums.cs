namespace AutoMate.Plugins.Excel.Actions
{
    /// <summary>How a cell or a range is given.</summary>
    public enum CellType
    {
        Using_Cell_Reference,
        Using_Row_and_Colun,
        Using_Left_and_Right,
        Using_UpperLeft_and_LowerRight,
        CellReference,
        RowandColumn,
        Selection,
        SelectionEx,
        RowColumn,
        CellLeftRight,
        CellUpperLectRightLower,
        SingleCell,
        SingleColumn,
        SingleRow,
        Range,
        RowAndColumn,
        RangeRowAndColumn,
    }

    /// <summary>How a single cell is given.</summary>
    public enum CellTypeMini
    {
        Cell,
        RowColumn,
        CellReference,
        RowandColumn,
        RowAndColumn,
        MANUAL,
        VARIABLE,
        VariableName,
        MinimumRowandColumn,
    }

    /// <summary>Which worksheet a step works on: the active one, or one it names.</summary>
    public enum WorksheetType
    {
        Active,
        Specified,
        Other,
        Name,
        AsVoid,
        ADVANCE,
        Specific,
    }

    /// <summary>What a set-cell step writes.</summary>
    public enum SetterType
    {
        SetCell,
        PasteRange,
        ListCellAddandRemove,
        SingleCell,
        Range,
        Row,
    }

    /// <summary>What separates the values of a row's content.</summary>
    public enum DelimiterType
    {
        Comma,
        Custom,
    }

    /// <summary>Whether a workbook is opened or created.</summary>
    public enum Connection
    {
        Existing,
        New,
        OpenWorkbook,
        CreatWorkbook,
    }

    /// <summary>Whether a step works on a workbook of its own or on a running session.</summary>
    public enum ResourceTypeConnection
    {
        Local,
        Session,
    }

    /// <summary>How a worksheet is added.</summary>
    public enum SheetType
    {
        Blank,
        WorkbookTemplate,
    }

    /// <summary>How a worksheet is added to a workbook file.</summary>
    public enum SheetNativeType
    {
        Blank,
        CreateWorksheet,
    }

    /// <summary>How a worksheet is found: by name or by index.</summary>
    public enum ListItemColumns
    {
        Name,
        By_Url,
        Index,
    }

    /// <summary>What happens to the changes when a session ends.</summary>
    public enum ExcelEndSessionSave
    {
        DoNotSave,
        YESSaveChangesasthefollowingfilename,
        SaveAs,
    }

    /// <summary>Where a worksheet is copied to.</summary>
    public enum CopyWorkSheetType
    {
        Same,
        Different,
    }

    /// <summary>Where the values are searched for.</summary>
    public enum SearchWorkSheetType
    {
        AllSheets,
        OnesheetAllDataCore,
    }

    /// <summary>Where a worksheet is moved to.</summary>
    public enum MoveWorkSheetType
    {
        ToEnd,
        OnsesheetAllDataCore,
    }
}
