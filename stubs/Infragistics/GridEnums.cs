// Stand-in for the Infragistics grid enums (the Infragistics WinForms controls cannot be had
// here): only the values the project uses.
using System;

namespace Infragistics.Win
{
    public enum HeaderStyle { WindowsXPCommand }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Infragistics' Activation also has ActivateOnly, and the library's other enums here likewise
    /// hold more values than this stub gives them.
    /// </summary>
    public enum Activation { AllowEdit, NoEdit, Disabled }

    public enum AllowAddNew { No, Yes }

    public enum AllowColSizing { Free, Synchronized }

    public enum AllowMultiCellOperation { Copy }

    public enum AllowRowSummaries { Default }

    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

    public enum CellClickAction { Edit, EditAndSelectText, RowSelect, CellSelect }

    public enum ColumnSizingArea { EntireColumn }

    public enum ColumnStyle { Default, Button, DropDownList }

    public enum FilterClearButtonLocation { RowAndCell }

    public enum FilterComparisionOperator { Contains }

    public enum FilterOperandStyle { Combo }

    public enum FilterOperatorDefaultValue { Contains }

    public enum FilterUIType { FilterRow }

    public enum GridRowType { DataRow }

    public enum HeaderCheckBoxSynchronization { Band }

    public enum HeaderCheckBoxVisibility { Never, Always }

    public enum HeaderClickAction { SortSingle, SortMulti }

    public enum HeaderPlacement { FixedOnTop, OncePerRowIsland }

    public enum LoadStyle { PreloadRows, LoadOnDemand }

    public enum MultiCellSelectionMode { Standard }

    public enum RowFilterMode { AllRowsInBand }

    public enum RowLayoutStyle { None, ColumnLayout }

    public enum RowSelectorHeaderStyle { SeparateElement }

    public enum RowSelectorNumberStyle { ListIndex }

    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }

    public enum ScrollStyle { Immediate }

    public enum SelectType { Default, None, Single, ExtendedAutoDrag }

    public enum ShowExpansionIndicator { Never }

    [Flags]
    public enum SummaryDisplayAreas { BottomFixed = 1, RootRowsFootersOnly = 2, InGroupByRows = 4 }

    public enum SummaryType { Sum, Formula }

    public enum UltraComboStyle { DropDown, DropDownList }

    public enum ViewStyleBand { OutlookGroupBy }
}
