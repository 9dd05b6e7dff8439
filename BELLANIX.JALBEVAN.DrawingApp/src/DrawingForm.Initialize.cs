/*
 * Sets up the drawing form's data bindings, grid layouts, lookup lists and event wiring once the
 * form's project is known. The BOM grid and the pipe material combo are bound to new, empty typed
 * tables. The two pipe size combos share the catalog's PipeSize table. Two grids built in code
 * become drop-down pickers for the available VS and CS lists. The order matters. Tables and column
 * layouts are configured first, then the Load* methods fill the data, then ApplyStyleSet runs, and
 * only then are this method's event handlers attached. As a result, none of those handlers are
 * attached while the loads run.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

using BELLANIX.JALBEVAN.ProjectData;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>
        /// Needs _strDBFileName to already be a key in Program.Projects. It also needs the designer
        /// controls it configures to exist. Every subscription here uses +=, so a second call would
        /// attach each handler twice. It would also add a second pair of popup grids to Controls,
        /// so the method is meant to run once per form.
        /// </summary>
        private void Initialize()
        {
            // Fresh, separate vectors for the offset distance and the offset angle. Later code can
            // write into them without sharing an instance.
            _gvOffsetDist = new GeoVector();
            _gvOffsetAngle = new GeoVector();

            // Takes the first row of the project's Project table as the current project row. If
            // that table is empty, the [0] indexer throws before any other setup happens.
            _projectRow = Program.Projects[_strDBFileName].ProjectDataSet.Project[0];
            // Runs only after _projectRow is assigned, so anything it reads from that field refers
            // to this form's project.
            LoadProjectData();

            // New instances created with new are not attached to the project's dataset. Rows the
            // BOM grid adds or edits stay in this standalone table unless other code copies them
            // across.
            _dtDim = new ProjectData.ProjectDataSet.DimDataTable();
            _dtBOM = new ProjectData.ProjectDataSet.BOMDataTable();
            // An empty data member binds the grid directly to the table itself rather than to a
            // named child table.
            ugBOM.SetDataBinding(_dtBOM, "");
            // The group-by box is hidden. Its prompt text is still set in case the box is shown
            // later.
            ugBOM.DisplayLayout.GroupByBox.Hidden = true;
            ugBOM.DisplayLayout.GroupByBox.Prompt = "GroupBy";
            ugBOM.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugBOM.DisplayLayout.InterBandSpacing = 0;
            ugBOM.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            // Users can add and edit BOM rows in the grid, but the grid gives them no way to
            // delete rows.
            ugBOM.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ugBOM.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugBOM.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ugBOM.DisplayLayout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            ugBOM.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            ugBOM.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
            ugBOM.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            ugBOM.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            ugBOM.DisplayLayout.Override.MinRowHeight = 12;
            ugBOM.DisplayLayout.Override.DefaultRowHeight = 19;
            // Resetting the active row and cell colors removes any explicit highlight for them.
            // Only the blue selected-cell color set below marks the selection.
            ugBOM.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            ugBOM.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            // A click enters edit mode and selects the cell's text, so typing replaces the whole
            // value.
            ugBOM.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ugBOM.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            ugBOM.DisplayLayout.Override.CellAppearance.ImageVAlign = VAlign.Middle;
            ugBOM.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            ugBOM.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            ugBOM.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            // Multi-cell operations are limited to copy. Paste, cut and delete across a cell range
            // are not enabled.
            ugBOM.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            ugBOM.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            // Cells, columns and rows all allow extended selection by dragging, which works with
            // the multi-cell copy above.
            ugBOM.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            ugBOM.DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag;
            ugBOM.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            ugBOM.DisplayLayout.Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);


            // The arguments follow one pattern: the grid column, a flag, the display position, the
            // caption, the width in pixels and the text alignment. Across these BOM calls, the
            // flag is true only for the serial number column. The positions 0 to 12 fix the
            // left-to-right order of the thirteen BOM columns.
            ColumnsCollection ugc = ugBOM.DisplayLayout.Bands[0].Columns;
            SetColumnProperties
                (
                ugc[_dtBOM.TagSerialNoColumn.ColumnName],
                true,
                0,
                string.Empty,
                20,
                HAlign.Left
                );
            // Part numbers are right-aligned under the caption "No.".
            SetColumnProperties
                (
                ugc[_dtBOM.PartNoColumn.ColumnName],
                false,
                1,
                "No.",
                40,
                HAlign.Right
                );
            SetColumnProperties
                (
                ugc[_dtBOM.DescColumn.ColumnName],
                false,
                2,
                "Description",
                150,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[_dtBOM.ModelCodeColumn.ColumnName],
                false,
                3,
                "Model",
                80,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[_dtBOM.SizeColumn.ColumnName],
                false,
                4,
                "Size",
                60,
                HAlign.Left
                );
            // The numeric dimension, length, quantity and weight columns are right-aligned. The
            // descriptive text columns stay left-aligned.
            SetColumnProperties
                (
                ugc[_dtBOM.DimColumn.ColumnName],
                false,
                5,
                "Dim",
                60,
                HAlign.Right
                );
            SetColumnProperties
                (
                ugc[_dtBOM.LengthColumn.ColumnName],
                false,
                6,
                "Length",
                60,
                HAlign.Right
                );
            SetColumnProperties
                (
                ugc[_dtBOM.MatlSpecColumn.ColumnName],
                false,
                7,
                "Material",
                60,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[_dtBOM.QtyColumn.ColumnName],
                false,
                8,
                "Q'ty",
                60,
                HAlign.Right
                );
            SetColumnProperties
                (
                ugc[_dtBOM.UnitWgtColumn.ColumnName],
                false,
                9,
                "Unit",
                60,
                HAlign.Right
                );
            // The column named TotalWgtHolder is shown under the caption "Total", next to the
            // "Unit" weight column.
            SetColumnProperties
                (
                ugc[_dtBOM.TotalWgtHolderColumn.ColumnName],
                false,
                10,
                "Total",
                60,
                HAlign.Right
                );
            SetColumnProperties
                (
                ugc[_dtBOM.RemarkColumn.ColumnName],
                false,
                11,
                "Remark",
                100,
                HAlign.Left
                );
            // Status is the last visible position, 12.
            SetColumnProperties
                (
                ugc[_dtBOM.StatusColumn.ColumnName],
                false,
                12,
                "Status",
                40,
                HAlign.Left
                );

            // Looks the column up by the literal name "Desc" rather than through
            // DescColumn.ColumnName, so it depends on the column being named exactly that. The
            // button style makes the description cell render as a button. The BOM grid's ClickCell
            // handler is attached near the end of this method.
            ugc["Desc"].Style = ColumnStyle.Button;

            // Binds to the catalog dataset with the PipeSize table name as data member. The
            // ValueMember is the size code column, so the combo's Value is the size code and not
            // the row position.
            ucbPipeSize.SetDataBinding(Program.Catalog, Program.Catalog.PipeSize.TableName);
            ucbPipeSize.ValueMember = Program.Catalog.PipeSize.PipeSizeCodeColumn.ColumnName;
            // Setup the layout
            ugc = ucbPipeSize.DisplayLayout.Bands[0].Columns;
            // In both pipe size combos, only the size code column is passed true for the flag. It
            // sits at position 0, followed by DN, NPS, A, B and O.D.
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.PipeSizeCodeColumn.ColumnName],
                true,
                0,  
                "SizeCode",
                80,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.DNColumn.ColumnName],
                false,
                1,
                "DN",
                60,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.NPSColumn.ColumnName],
                false,
                2,
                "NPS",
                60,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.AColumn.ColumnName],
                false,
                3,
                "A",
                60,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.BColumn.ColumnName],
                false,
                4,
                "B",
                60,
                HAlign.Left
                );
            // In this combo, the outside diameter column is passed right alignment directly.
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.OutDiameterColumn.ColumnName],
                false,
                5,
                "O.D.",
                60,
                HAlign.Right
                );
            // The "0.00" format shows two decimals. For example, a numeric 60.3 is displayed as
            // 60.30.
            ugc[Program.Catalog.PipeSize.OutDiameterColumn.ColumnName].Format = "0.00";



            // The second pipe size combo binds to the same catalog table with the same value
            // member. Both combos therefore list the same set of sizes.
            ucbDummyPipeSize.SetDataBinding(Program.Catalog, Program.Catalog.PipeSize.TableName);
            ucbDummyPipeSize.ValueMember = Program.Catalog.PipeSize.PipeSizeCodeColumn.ColumnName;
            // Setup the layout
            ugc = ucbDummyPipeSize.DisplayLayout.Bands[0].Columns;
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.PipeSizeCodeColumn.ColumnName],
                true,
                0,
                "SizeCode",
                80,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.DNColumn.ColumnName],
                false,
                1,
                "DN",
                60,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.NPSColumn.ColumnName],
                false,
                2,
                "NPS",
                60,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.AColumn.ColumnName],
                false,
                3,
                "A",
                60,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.BColumn.ColumnName],
                false,
                4,
                "B",
                60,
                HAlign.Left
                );
            // Unlike the first combo, O.D. is passed left alignment here. Its cell text is then
            // set to right-aligned separately after the call.
            SetColumnProperties
                (
                ugc[Program.Catalog.PipeSize.OutDiameterColumn.ColumnName],
                false,
                5,
                "O.D.",
                60,
                HAlign.Left
                );
            // The same two-decimal format as the first combo keeps the diameters displayed alike
            // in both lists.
            ugc[Program.Catalog.PipeSize.OutDiameterColumn.ColumnName].Format = "0.00";
            ugc[Program.Catalog.PipeSize.OutDiameterColumn.ColumnName].CellAppearance.TextHAlign = HAlign.Right;
            
            // Another new, standalone typed table, empty at this point. Column names are read from
            // the project dataset's PipeMatl table. They match this table's columns because both
            // are the same generated type.
            _dtPipeMatl = new ProjectData.ProjectDataSet.PipeMatlDataTable();
            ucbPipeMatlSpec.SetDataBinding(_dtPipeMatl, "");
            ucbPipeMatlSpec.ValueMember = Program.Projects[_strDBFileName].ProjectDataSet.PipeMatl.MatlSpecColumn.ColumnName;
            // Value and display member are the same column, so the selected value equals the shown
            // material spec text.
            ucbPipeMatlSpec.DisplayMember = Program.Projects[_strDBFileName].ProjectDataSet.PipeMatl.MatlSpecColumn.ColumnName;
            // Setup the layout
            ugc = ucbPipeMatlSpec.DisplayLayout.Bands[0].Columns;
            // The serial number column gets the true flag and an empty caption. The spec and type
            // columns follow at positions 1 and 2.
            SetColumnProperties
                (
                ugc[Program.Projects[_strDBFileName].ProjectDataSet.PipeMatl.PipeMatl_SerialNoColumn.ColumnName],
                true,
                0,
                "",
                80,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Projects[_strDBFileName].ProjectDataSet.PipeMatl.MatlSpecColumn.ColumnName],
                false,
                1,
                "Pipe Matl Spec",
                120,
                HAlign.Left
                );
            SetColumnProperties
                (
                ugc[Program.Projects[_strDBFileName].ProjectDataSet.PipeMatl.MatlTypeColumn.ColumnName],
                false,
                2,
                "Pipe Matl Type",
                95,
                HAlign.Left
                );

            // Clears first so the list holds exactly the three fixed series values, in this order.
            ucbeVSSeries.Items.Clear();
            foreach (string series in new string[] { "VSS", "VSM", "VSL" })
                ucbeVSSeries.Items.Add(series);

            ucbeVSSizeNo.Items.Clear();
            // Enumerable.Range(0, 23) yields the 23 integers 0 through 22 as size number choices.
            foreach (int sizeNo in Enumerable.Range(0, 23))
                ucbeVSSizeNo.Items.Add(sizeNo);

            // The button that opens the available VS list starts with no text.
            ubtnAvailableVS.Text = string.Empty;

            // In-memory table that backs the available VS picker, with ten typed columns. SizeNo
            // is typed long, SeriesNo int, and the loads and positions decimal. LoadRange is plain
            // text.
            _dtAvailableVS = new DataTable();
            _dtAvailableVS.Columns.AddRange(new DataColumn[] { 
                        new DataColumn("SeriesNo", typeof(int)),
                        new DataColumn("Series", typeof(string)),
                        new DataColumn("SizeNo", typeof(long)),
                        new DataColumn("SpringRate", typeof(decimal)),
                        new DataColumn("Variability", typeof(decimal)),
                        new DataColumn("HotLoad", typeof(decimal)),
                        new DataColumn("ColdLoad", typeof(decimal)),
                        new DataColumn("HotSettingPos", typeof(decimal)),
                        new DataColumn("ColdSettingPos", typeof(decimal)),
                        new DataColumn("LoadRange", typeof(string))
            });

            // The grid is created in code and added to the form's Controls, which gives it a
            // parent. It is then handed to the popup container below as its drop-down content.
            _ugAvailableVS = new UltraGrid();
            _ugAvailableVS.Visible = true;
            Controls.Add(_ugAvailableVS);

            // Binds to the available VS table. Rows reach the picker only through that table.
            _ugAvailableVS.SetDataBinding(_dtAvailableVS, "");
            _ugAvailableVS.DisplayLayout.GroupByBox.Hidden = true;
            _ugAvailableVS.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            _ugAvailableVS.DisplayLayout.InterBandSpacing = 0;
            _ugAvailableVS.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            // OutlookGroupBy view style, with single row and column scroll regions and immediate
            // scrolling.
            _ugAvailableVS.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            _ugAvailableVS.DisplayLayout.MaxColScrollRegions = 1;
            _ugAvailableVS.DisplayLayout.MaxRowScrollRegions = 1;
            _ugAvailableVS.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            _ugAvailableVS.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            // The add-new setting is on, but update and delete are off and every column is set to
            // Activation.Disabled further down. Existing cells cannot be edited from this picker.
            _ugAvailableVS.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            _ugAvailableVS.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            _ugAvailableVS.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            _ugAvailableVS.DisplayLayout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            _ugAvailableVS.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            _ugAvailableVS.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
            _ugAvailableVS.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            _ugAvailableVS.DisplayLayout.Override.MinRowHeight = 12;
            _ugAvailableVS.DisplayLayout.Override.DefaultRowHeight = 19;
            // No row selectors are shown. A click on any cell selects the whole row, and only one
            // row at a time can be selected. Row activation is what the AfterRowActivate handler
            // attached later responds to.
            _ugAvailableVS.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            _ugAvailableVS.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            _ugAvailableVS.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            _ugAvailableVS.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            _ugAvailableVS.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            _ugAvailableVS.DisplayLayout.Override.CellAppearance.ImageVAlign = VAlign.Middle;
            _ugAvailableVS.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            // Zero cell padding keeps the ten columns compact inside the 640-pixel-wide popup.
            _ugAvailableVS.DisplayLayout.Override.CellPadding = 0;
            _ugAvailableVS.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            _ugAvailableVS.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            _ugAvailableVS.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            _ugAvailableVS.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            _ugAvailableVS.DisplayLayout.Override.SelectTypeCell = SelectType.Default;
            _ugAvailableVS.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            _ugAvailableVS.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            _ugAvailableVS.DisplayLayout.Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);

            UltraGridBand bandVS = _ugAvailableVS.DisplayLayout.Bands[0];

            // The running counter assigns display positions in call order. Series gets 0, SizeNo
            // 1, and so on, until SeriesNo lands at 9. Reading ColumnName through Columns["..."]
            // means a misspelled name gives a null column and throws here at startup.
            int col = 0;
            // GridHelper's arguments are the band, the column name, the position, the width, an
            // empty string, a flag, the activation, another empty string and the alignment. Series
            // and LoadRange keep default alignment, and the numeric columns are right-aligned.
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["Series"].ColumnName, col++, 48, 
                "", false, Activation.Disabled, "", HAlign.Default);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["SizeNo"].ColumnName, col++, 48, 
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["SpringRate"].ColumnName, col++, 64, 
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["Variability"].ColumnName, col++, 48,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["HotLoad"].ColumnName, col++, 64,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["ColdLoad"].ColumnName, col++, 64,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["HotSettingPos"].ColumnName, col++, 64,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["ColdSettingPos"].ColumnName, col++, 64,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["LoadRange"].ColumnName, col++, 120,
                "", false, Activation.Disabled, "", HAlign.Default);
            // SeriesNo is the only column in this band passed true for the flag. It gets the
            // narrowest width, 20.
            GridHelper.SetColumnProperties(bandVS, _dtAvailableVS.Columns["SeriesNo"].ColumnName, col++, 20,
                "", true, Activation.Disabled, "", HAlign.Default);

            // The false argument means ascending, not descending. Rows sort by SeriesNo first,
            // then by SizeNo within each series. For example, all rows of the lowest SeriesNo come
            // first, with their sizes in increasing order.
            bandVS.SortedColumns.Add(_dtAvailableVS.Columns["SeriesNo"].ColumnName, false);
            bandVS.SortedColumns.Add(_dtAvailableVS.Columns["SizeNo"].ColumnName, false);

            // The VS grid opens as the drop-down of this popup container at a preferred 640 by 160
            // pixels. The user can resize it with the double-ruled handle.
            upccAvailableVS.PopupControl = _ugAvailableVS;
            upccAvailableVS.PreferredDropDownSize = new Size(640, 160);
            upccAvailableVS.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DoubleRuling;
            upccAvailableVS.DropDownResizeHandleAppearance.BackColor = System.Drawing.Color.DarkGray;



            // TOTAL TRAVEL
            DataTable result = new DataTable();
            // Both columns are strings. The inch values keep their fractional text, and the mm
            // value bound as ValueMember is a string such as "40", not a number.
            result.Columns.Add("mm", typeof(string));
            result.Columns.Add("in", typeof(string));

            // Each entry is an mm value and an inch value joined by '^'. Every entry must contain
            // a '^' or the arr[1] read below throws. The 38 entries become rows in the order
            // written, which is also their order in the drop-down.
            string[] values = new[] {
                "40^1 9/16",
                "50^1 15/16",
                "65^2 9/16",
                "75^2 15/16",
                "90^3 9/16",
                "100^3 15/16",
                "115^4 1/2",
                "125^4 15/16",
                "140^5 1/2",
                "150^5 7/8",
                "165^6 1/2",
                "180^7 1/16",
                "190^7 1/2",
                "205^8 1/16",
                "215^8 7/16",
                "230^9 1/16",
                "240^9 7/16",
                "255^10 1/16",
                "265^10 7/16",
                "280^11",
                "290^11 7/16",
                "305^12",
                "320^12 5/8",
                "330^13",
                "345^13 9/16",
                "355^14",
                "370^14 9/16",
                "380^14 15/16",
                "395^15 9/16",
                "405^15 15/16",
                "420^16 9/16",
                "430^16 15/16",
                "445^17 1/2",
                "455^17 15/16",
                "470^18 1/2",
                "485^19 1/8",
                "495^19 1/2",
                "510^20 1/16" };
            foreach (string str in values)
            {
                // Splitting "115^4 1/2" on '^' gives arr[0] = "115" for the mm column and arr[1] =
                // "4 1/2" for the inch column.
                string[] arr = str.Split('^');
                var dr = result.NewRow();
                dr["mm"] = arr[0];
                dr["in"] = arr[1];
                result.Rows.Add(dr);
            }

            // The total travel combo lists these rows. Its Value is the mm string of the chosen
            // row.
            ucbCSTotalTravel.SetDataBinding(result, "");
            ucbCSTotalTravel.ValueMember = "mm";
            ugc = ucbCSTotalTravel.DisplayLayout.Bands[0].Columns;
            // Shows mm at position 0 and the inch text at position 1, both right-aligned. The flag
            // is false for both.
            SetColumnProperties(
                ugc["mm"],
                false,
                0,
                "mm",
                60,
                HAlign.Right
                );
            SetColumnProperties(
                ugc["in"],
                false,
                1,
                "inch",
                80,
                HAlign.Right
                );


            // Enumerable.Range(1, 110) yields the 110 integers 1 through 110. Unlike the VS size
            // list, it starts at 1, not 0.
            ucbeCSSizeNo.Items.Clear();
            foreach (int sizeNo in Enumerable.Range(1, 110))
                ucbeCSSizeNo.Items.Add(sizeNo);

            // The button that opens the available CS list also starts with no text.
            ubtnAvailableCS.Text = string.Empty;

            // In-memory table that backs the available CS picker, with six columns. SizeNo is
            // typed long here as well.
            _dtAvailableCS = new DataTable();
            _dtAvailableCS.Columns.AddRange(new DataColumn[] { 
                        new DataColumn("TotalTrvl", typeof(decimal)),
                        new DataColumn("SizeNo", typeof(long)),
                        new DataColumn("TableLoad", typeof(decimal)),
                        new DataColumn("HotPoint", typeof(decimal)),
                        new DataColumn("ColdPoint", typeof(decimal)),
                        new DataColumn("LoadRange", typeof(string))
            });

            // Built and configured like the VS grid: a code-created grid with its own parent and
            // binding. It has read-only, single-row selection and no row selectors.
            _ugAvailableCS = new UltraGrid();
            _ugAvailableCS.Visible = true;
            Controls.Add(_ugAvailableCS);

            _ugAvailableCS.SetDataBinding(_dtAvailableCS, "");
            _ugAvailableCS.DisplayLayout.GroupByBox.Hidden = true;
            _ugAvailableCS.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            _ugAvailableCS.DisplayLayout.InterBandSpacing = 0;
            _ugAvailableCS.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            _ugAvailableCS.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            _ugAvailableCS.DisplayLayout.MaxColScrollRegions = 1;
            _ugAvailableCS.DisplayLayout.MaxRowScrollRegions = 1;
            _ugAvailableCS.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            _ugAvailableCS.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            _ugAvailableCS.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            _ugAvailableCS.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            _ugAvailableCS.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            _ugAvailableCS.DisplayLayout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            _ugAvailableCS.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            _ugAvailableCS.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
            _ugAvailableCS.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            _ugAvailableCS.DisplayLayout.Override.MinRowHeight = 12;
            _ugAvailableCS.DisplayLayout.Override.DefaultRowHeight = 19;
            _ugAvailableCS.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            _ugAvailableCS.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            _ugAvailableCS.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            _ugAvailableCS.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            _ugAvailableCS.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            _ugAvailableCS.DisplayLayout.Override.CellAppearance.ImageVAlign = VAlign.Middle;
            _ugAvailableCS.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            _ugAvailableCS.DisplayLayout.Override.CellPadding = 0;
            _ugAvailableCS.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            _ugAvailableCS.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            _ugAvailableCS.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            _ugAvailableCS.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            _ugAvailableCS.DisplayLayout.Override.SelectTypeCell = SelectType.Default;
            _ugAvailableCS.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            _ugAvailableCS.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            _ugAvailableCS.DisplayLayout.Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);

            // CS columns take positions 0 to 5 from the same counter, reset to 0 here. None gets
            // the true flag. No sort order is set for this band, so rows appear in table order.
            UltraGridBand band = _ugAvailableCS.DisplayLayout.Bands[0];

            col = 0;
            GridHelper.SetColumnProperties(band, _dtAvailableCS.Columns["TotalTrvl"].ColumnName, col++, 64, 
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(band, _dtAvailableCS.Columns["SizeNo"].ColumnName, col++, 48,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(band, _dtAvailableCS.Columns["TableLoad"].ColumnName, col++, 72,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(band, _dtAvailableCS.Columns["HotPoint"].ColumnName, col++, 48,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(band, _dtAvailableCS.Columns["ColdPoint"].ColumnName, col++, 48,
                "", false, Activation.Disabled, "", HAlign.Right);
            GridHelper.SetColumnProperties(band, _dtAvailableCS.Columns["LoadRange"].ColumnName, col++, 120,
                "", false, Activation.Disabled, "", HAlign.Default);

            // The CS popup opens taller and narrower than the VS popup, at 420 by 320 pixels.
            upccAvailableCS.PopupControl = _ugAvailableCS;
            upccAvailableCS.PreferredDropDownSize = new Size(420, 320);
            upccAvailableCS.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DoubleRuling;
            upccAvailableCS.DropDownResizeHandleAppearance.BackColor = System.Drawing.Color.DarkGray;
            
            // Each item stores a one-letter data value and shows the full name. Selecting
            // "Carbon", for example, gives the value "C".
            ucbePipeMatlType.Items.Clear();
            ucbePipeMatlType.Items.Add("C", "Carbon");
            ucbePipeMatlType.Items.Add("A", "Alloy");
            ucbePipeMatlType.Items.Add("S", "Stainless");

            // These fill the combos and tables configured above. They run before ApplyStyleSet and
            // before any of the handlers below are attached.
            LoadPipeSizeData();
            LoadDummyPipeSizeData();
            LoadPipeMatlData();
            LoadInstTypesData();


            // Runs after both popup grids have been added to Controls and after the data is
            // loaded.
            ApplyStyleSet();

            // The form-level lifecycle handlers are attached here, after the setup above has
            // finished.
            Load += new EventHandler(DrawingForm_Load);
            Shown += new EventHandler(DrawingForm_Shown);
            FormClosed += new FormClosedEventHandler(DrawingForm_FormClosed);
            // WinForms raises DragEnter and DragDrop on the form only when AllowDrop is true, so
            // it is set alongside those handlers.
            AllowDrop = true;
            DragEnter += new DragEventHandler(DrawingForm_DragEnter);
            DragDrop += new DragEventHandler(DrawingForm_DragDrop);

            // Each pipe size type selector has its own ValueChanged handler.
            ucbePipeSizeType.ValueChanged += new EventHandler(ucbePipeSizeType_ValueChanged);
            ucbeDummyPipeSizeType.ValueChanged += new EventHandler(ucbeDummyPipeSizeType_ValueChanged);

            // The material spec combo reacts to value changes and to clicks on its editor buttons.
            ucbPipeMatlSpec.ValueChanged += new EventHandler(ucbPipeMatlSpec_ValueChanged);
            ucbPipeMatlSpec.EditorButtonClick += new EditorButtonEventHandler(ucbPipeMatlSpec_EditorButtonClick);

            // The first pipe size combo handles opening, closing and value changes. The dummy
            // combo below handles only opening and closing. Both show at most 30 rows before
            // scrolling.
            ucbPipeSize.BeforeDropDown += new CancelEventHandler(ucbPipeSize_BeforeDropDown);
            ucbPipeSize.AfterCloseUp += new EventHandler(ucbPipeSize_AfterCloseUp);
            ucbPipeSize.ValueChanged += new EventHandler(ucbPipeSize_ValueChanged);
            ucbPipeSize.MaxDropDownItems = 30;
            ucbDummyPipeSize.BeforeDropDown += new CancelEventHandler(ucbDummyPipeSize_BeforeDropDown);
            ucbDummyPipeSize.AfterCloseUp += new EventHandler(ucbDummyPipeSize_AfterCloseUp);
            ucbDummyPipeSize.MaxDropDownItems = 30;

            // The series and size number editors share one button-click handler and one
            // value-changed handler. The same code runs whichever of the two raised the event.
            ucbeVSSeries.EditorButtonClick += new EditorButtonEventHandler(ucbeVSSeries_Size_EditorButtonClick);
            ucbeVSSizeNo.EditorButtonClick += new EditorButtonEventHandler(ucbeVSSeries_Size_EditorButtonClick);
            ucbeVSSeries.ValueChanged += new EventHandler(ucbeVSSeries_Size_ValueChanged);
            ucbeVSSizeNo.ValueChanged += new EventHandler(ucbeVSSeries_Size_ValueChanged);
            // The button opens nothing by itself here. Its click and the picker grid's row
            // activation are handled separately.
            ubtnAvailableVS.Click += new EventHandler(ubtnAvailableVS_Click);
            _ugAvailableVS.AfterRowActivate += new EventHandler(_ugAvailableVS_AfterRowActivate);

            // Unlike the VS pair, total travel and CS size number each have their own handlers.
            ucbCSTotalTravel.EditorButtonClick += new EditorButtonEventHandler(ucbCSTotalTravel_EditorButtonClick);
            ucbeCSSizeNo.EditorButtonClick += new EditorButtonEventHandler(ucbeCSSizeNo_EditorButtonClick);
            ucbCSTotalTravel.ValueChanged += new EventHandler(ucbCSTotalTravel_ValueChanged);
            ucbeCSSizeNo.ValueChanged += new EventHandler(ucbeCSSizeNo_ValueChanged);
            ubtnAvailableCS.Click += new EventHandler(ubtnAvailableCS_Click);
            _ugAvailableCS.AfterRowActivate += new EventHandler(_ugAvailableCS_AfterRowActivate);

            // Each unit option set has its own handler, one each for load, length, temperature,
            // pressure and item weight.
            uopsLoadUnit.ValueChanged += new EventHandler(uopsLoadUnit_ValueChanged);
            uopsLengthUnit.ValueChanged += new EventHandler(uopsLengthUnit_ValueChanged);
            uopsTemperatureUnit.ValueChanged += new EventHandler(uopsTemperatureUnit_ValueChanged);
            uopsPressureUnit.ValueChanged += new EventHandler(uopsPressureUnit_ValueChanged);
            uopsItemWeightUnit.ValueChanged += new EventHandler(uopsItemWeightUnit_ValueChanged);
            ucbeInstType.ValueChanged += new EventHandler(ucbeInstType_ValueChanged);

            // Method group syntax is equivalent to wrapping in new EventHandler. Dimensions A and
            // B share one handler.
            uteDimA.ValueChanged += Dim_ValueChanged;
            uteDimB.ValueChanged += Dim_ValueChanged;

            // The BOM grid's ClickCell handler receives clicks on the button-styled Desc cells set
            // up above.
            ugBOM.ClickCell += new ClickCellEventHandler(ugBOM_ClickCell);
            ubtnReset.Click += new EventHandler(ubtnReset_Click);
            ubtnSave.Click += new EventHandler(ubtnSave_Click);
            ubtnRevise.Click += new EventHandler(ubtnRevise_Click);
            ubtnSearch.Click += new EventHandler(ubtnSearch_Click);
            ubtnPreview.Click += new EventHandler(ubtnPreview_Click);

            // The same ClearTag handler is attached to each of these 36 editors. It runs on every
            // key release, including keys such as arrows or Tab that do not change the text.
            uteInsulThk.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnTemp.KeyUp += new KeyEventHandler(ClearTag);
            uteHydroTestLoad.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnLoad_U.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnLoad_D.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnLoad_S.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnLoad_N.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnLoad_W.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnLoad_E.KeyUp += new KeyEventHandler(ClearTag);
            uteThmlMvt_U.KeyUp += new KeyEventHandler(ClearTag);
            uteThmlMvt_D.KeyUp += new KeyEventHandler(ClearTag);
            uteThmlMvt_S.KeyUp += new KeyEventHandler(ClearTag);
            uteThmlMvt_N.KeyUp += new KeyEventHandler(ClearTag);
            uteThmlMvt_W.KeyUp += new KeyEventHandler(ClearTag);
            uteThmlMvt_E.KeyUp += new KeyEventHandler(ClearTag);
            uteMaxMvt_U.KeyUp += new KeyEventHandler(ClearTag);
            uteMaxMvt_D.KeyUp += new KeyEventHandler(ClearTag);
            uteMaxMvt_S.KeyUp += new KeyEventHandler(ClearTag);
            uteMaxMvt_N.KeyUp += new KeyEventHandler(ClearTag);
            uteMaxMvt_W.KeyUp += new KeyEventHandler(ClearTag);
            uteMaxMvt_E.KeyUp += new KeyEventHandler(ClearTag);
            uteOffset_S.KeyUp += new KeyEventHandler(ClearTag);
            uteOffset_N.KeyUp += new KeyEventHandler(ClearTag);
            uteOffset_W.KeyUp += new KeyEventHandler(ClearTag);
            uteOffset_E.KeyUp += new KeyEventHandler(ClearTag);
            uteDimA.KeyUp += new KeyEventHandler(ClearTag);
            uteDimB.KeyUp += new KeyEventHandler(ClearTag);
            uteDimCCInput.KeyUp += new KeyEventHandler(ClearTag);
            uteDimCCResult.KeyUp += new KeyEventHandler(ClearTag);
            uteEL1.KeyUp += new KeyEventHandler(ClearTag);
            uteEL2.KeyUp += new KeyEventHandler(ClearTag);
            uteDgnPressure.KeyUp += new KeyEventHandler(ClearTag);
            uteLocationEW1.KeyUp += new KeyEventHandler(ClearTag);
            uteLocationEW2.KeyUp += new KeyEventHandler(ClearTag);
            uteLocationNS1.KeyUp += new KeyEventHandler(ClearTag);
            uteLocationNS2.KeyUp += new KeyEventHandler(ClearTag);
        }
    }
}
