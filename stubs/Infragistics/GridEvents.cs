// Stand-in for the Infragistics grid event arguments (the Infragistics WinForms controls cannot
// be had here).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row) { Row = row; }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public class ClickCellEventArgs : EventArgs
    {
        internal ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }

        public UltraGridCell Cell { get; private set; }
    }

    /// <summary>
    /// This stub carries no row, unlike Infragistics, whose DoubleClickRowEventArgs gives the
    /// double-clicked row through its Row property.
    /// </summary>
    public class DoubleClickRowEventArgs : EventArgs
    {
        internal DoubleClickRowEventArgs() { }
    }

    public class AfterHeaderCheckStateChangedEventArgs : EventArgs
    {
        internal AfterHeaderCheckStateChangedEventArgs(UltraGridColumn column, RowsCollection rows)
        {
            Column = column;
            Rows = rows;
        }

        public UltraGridColumn Column { get; private set; }
        public RowsCollection Rows { get; private set; }
    }
}
