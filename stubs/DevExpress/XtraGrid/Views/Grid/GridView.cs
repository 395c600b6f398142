// Stand-in for DevExpress built on System.Windows.Forms: the grid view shows its columns in the DataGridView of
// its GridControl (virtual mode over a DataView), raises the DevExpress events with the view as sender, and
// answers row/cell/selection queries by row handle (the row's position in the shown order).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Binds a DataTable through a DataView that carries the SortInfo order, the find filter and
    /// header-click sorting, and feeds a virtual-mode DataGridView whose columns are tagged with
    /// their GridColumn. Options reach the grid only when a key built from them changes, and that
    /// key is checked again at each paint. Between BeginInit and EndInit nothing is laid out until
    /// EndInit runs.
    /// </summary>
    public class GridView : ColumnView
    {
        // Header colour of the skin the program was designed with (LayoutUtilities hides a caption in it).
        internal static readonly Color HeaderColor = Color.FromArgb(246, 246, 246);
        internal static readonly ObjectPainter Painter = new ObjectPainter();
        DataView data;
        DataGridView hookedGrid;
        bool initializing, populating, autoColumns, bestFit, findPanel;
        string appliedOptions;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsCustomization = CreateOptionsCustomization();
        }

        protected virtual GridOptionsCustomization CreateOptionsCustomization()
        {
            return new GridOptionsCustomization();
        }

        public GridColumnCollection Columns { get; }
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(OrderedVisibleColumns().ToList());
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; }
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// Returns the same object as Appearance; in DevExpress it is a separate set merged from
        /// the view's appearances and the skin for painting.
        /// </summary>
        public GridViewAppearances PaintAppearance => Appearance;
        public BorderStyles BorderStyle { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        /// <summary>
        /// Always false because no in-place editor is ever opened; DevExpress reports true while a
        /// cell editor is active.
        /// </summary>
        public bool IsEditing => false;
        public int RowCount => data?.Count ?? 0;
        public int DataRowCount => RowCount;

        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        // Rows are never grouped in the stand-in, so there are no group rows to draw.
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow { add { } remove { } }
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        internal DataGridView Grid => GridControl?.Grid;

        public int FocusedRowHandle
        {
            get
            {
                var cell = Grid?.CurrentCell;
                if (cell != null) return cell.RowIndex;
                return RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            }
            set
            {
                var grid = Grid;
                if (grid != null && value >= 0 && value < grid.RowCount && grid.ColumnCount > 0)
                    grid.CurrentCell = grid.Rows[value].Cells[grid.CurrentCell?.ColumnIndex ?? 0];
            }
        }

        #region data

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (data == null || rowHandle < 0 || rowHandle >= data.Count || fieldName == null || !data.Table.Columns.Contains(fieldName)) return null;
            return data[rowHandle][fieldName];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column?.FieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            object value = GetRowCellValue(rowHandle, fieldName);
            if (value == null || value is DBNull) return string.Empty;
            // Dates use the short date pattern and other values Convert.ToString, ignoring the
            // column's display format and editor, through which DevExpress formats this text.
            return value is DateTime date ? date.ToString("d") : Convert.ToString(value);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return GetRowCellDisplayText(rowHandle, column?.FieldName);
        }

        public string GetFocusedDisplayText()
        {
            return GetRowCellDisplayText(FocusedRowHandle, ColumnAt(Grid?.CurrentCell?.ColumnIndex ?? 0));
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int row = Math.Max(startRowHandle, 0); row < RowCount; row++)
                if (GetRowCellDisplayText(row, column) == text) return row;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// Always zero, since no group rows exist; DevExpress gives a group row's child count.
        /// </summary>
        public int GetChildRowCount(int rowHandle)
        {
            return 0;
        }

        #endregion

        #region selection

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            var grid = Grid;
            if (grid == null || !OptionsSelection.MultiSelect)
                return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
            return grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Where(r => r >= 0).Distinct().OrderBy(r => r).ToArray();
        }

        public GridCell[] GetSelectedCells()
        {
            return GetSelectedRows().SelectMany(row => GetSelectedCells(row).Select(column => new GridCell(row, column))).ToArray();
        }

        public List<GridColumn> GetSelectedCells(int rowHandle)
        {
            var grid = Grid;
            if (grid == null || !OptionsSelection.MultiSelect || OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect)
                return GetSelectedRows().Contains(rowHandle) ? VisibleColumns.ToList() : new List<GridColumn>();
            return grid.SelectedCells.Cast<DataGridViewCell>().Where(c => c.RowIndex == rowHandle)
                .OrderBy(c => c.OwningColumn.DisplayIndex).Select(c => ColumnAt(c.ColumnIndex)).ToList();
        }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            var grid = Grid;
            var gridColumn = grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (gridColumn != null && rowHandle >= 0 && rowHandle < grid.RowCount) grid.Rows[rowHandle].Cells[gridColumn.Index].Selected = true;
        }

        #endregion

        #region hit test and drawing information

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            var grid = Grid;
            if (grid == null) return info;
            var hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            info.Column = ColumnAt(hit.ColumnIndex);
            if (hit.Type == DataGridViewHitTestType.Cell) info.HitTest = GridHitTest.RowCell;
            else if (hit.Type == DataGridViewHitTestType.RowHeader) info.HitTest = GridHitTest.RowIndicator;
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            else if (hit.Type == DataGridViewHitTestType.TopLeftHeader) info.HitTest = GridHitTest.ColumnPanel;
            if (info.InRow) info.RowHandle = hit.RowIndex;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        /// <summary>
        /// Returns a new empty GridViewInfo on each call rather than the view's current layout
        /// information.
        /// </summary>
        public BaseViewInfo GetViewInfo()
        {
            return new GridViewInfo();
        }

        #endregion

        #region layout

        /// <summary>
        /// The flag stays on, so every later option change fits the columns again, and BestWidth
        /// measures at most 300 rows; DevExpress fits once and by default measures every row.
        /// </summary>
        public void BestFitColumns()
        {
            bestFit = true;
            appliedOptions = null;
            ApplyOptions();
        }

        public void ShowFindPanel()
        {
            findPanel = true;
            if (GridControl != null) GridControl.FindBox.Visible = true;
        }

        /// <summary>
        /// Nothing is held back here; in DevExpress, BeginUpdate suspends repainting until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            ApplyOptions();
        }

        public override void BeginInit()
        {
            initializing = true;
        }

        public override void EndInit()
        {
            initializing = false;
            LayoutColumns();
            ApplyOptions();
        }

        internal void Bind(DataTable table)
        {
            var fields = table?.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            if (table != null && (Columns.Count == 0 || autoColumns && !Columns.Select(c => c.FieldName).SequenceEqual(fields)))
            {
                populating = true;
                Columns.Clear();
                foreach (DataColumn column in table.Columns)
                    Columns.Add(new GridColumn { FieldName = column.ColumnName, Caption = column.Caption, VisibleIndex = Columns.Count });
                populating = false;
                autoColumns = true;
            }
            if (data != null) data.ListChanged -= Data_ListChanged;
            data = table == null ? null : new DataView(table);
            if (data != null)
            {
                data.ListChanged += Data_ListChanged;
                data.Sort = string.Join(", ", SortInfo.Where(s => s.Column != null && table.Columns.Contains(s.Column.FieldName))
                    .Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
            }
            ApplyFind();
            LayoutColumns();
            RefreshRows();
            ApplyOptions();
        }

        internal virtual IEnumerable<GridColumn> OrderedVisibleColumns()
        {
            return Columns.Where(c => c.Visible).Select((c, i) => new { c, i })
                .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c);
        }

        internal void LayoutColumns()
        {
            var grid = Grid;
            if (grid == null || populating || initializing) return;
            var columns = OrderedVisibleColumns().ToList();
            if (grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).SequenceEqual(columns)) return;
            grid.RowCount = 0;
            grid.Columns.Clear();
            foreach (var column in columns)
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    Name = column.Name ?? column.FieldName,
                    HeaderText = column.ToString(),
                    Width = Math.Max(column.Width, 5),
                    MinimumWidth = Math.Max(column.MinWidth, 5),
                    SortMode = DataGridViewColumnSortMode.Programmatic,
                });
            RefreshRows();
            appliedOptions = null;
        }

        void RefreshRows()
        {
            var grid = Grid;
            if (grid == null || initializing) return;
            grid.RowCount = 0;
            if (grid.ColumnCount > 0 && data != null) grid.RowCount = data.Count;
            grid.Invalidate();
        }

        // Rows added to or removed from the bound table after binding.
        void Data_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            var grid = Grid;
            if (grid == null || initializing || grid.ColumnCount == 0) return;
            if (grid.RowCount != data.Count) grid.RowCount = data.Count;
            grid.Invalidate();
        }

        void ApplyFind()
        {
            if (data == null) return;
            string text = findPanel ? GridControl.FindBox.Text.Trim() : string.Empty;
            string pattern = Regex.Replace(text.Replace("'", "''"), @"[\*\%\[\]]", "[$0]");
            data.RowFilter = text.Length == 0 ? string.Empty : string.Join(" OR ", data.Table.Columns.Cast<DataColumn>()
                .Select(c => "CONVERT([" + c.ColumnName + "], 'System.String') LIKE '%" + pattern + "%'"));
        }

        string OptionsKey()
        {
            return string.Join("|", OptionsSelection.MultiSelect, OptionsSelection.MultiSelectMode, OptionsView.RowAutoHeight, OptionsView.ColumnAutoWidth,
                OptionsCustomization.AllowSort, ColumnPanelRowHeight, BandPanelHeight, BorderStyle, bestFit, Grid?.ColumnCount, RowCount);
        }

        // Options are plain properties: they reach the DataGridView here, when they differ from the last applied ones.
        void ApplyOptions()
        {
            var grid = Grid;
            string key = OptionsKey();
            if (grid == null || initializing || key == appliedOptions) return;
            appliedOptions = key;
            grid.BorderStyle = BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.DefaultCellStyle.WrapMode = OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = BandPanelHeight + (ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : Appearance.HeaderPanel.GetFont().Height + 10);
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                column.Width = Math.Max(column.MinimumWidth, bestFit ? BestWidth(column) : ((GridColumn)column.Tag).Width);
                column.FillWeight = Math.Min(column.Width, 1000);
            }
            FitColumns();
        }

        // ColumnAutoWidth: the columns share the visible width in proportion to their own widths.
        void FitColumns()
        {
            var grid = Grid;
            if (grid == null || !OptionsView.ColumnAutoWidth || grid.ColumnCount == 0) return;
            int width = grid.ClientSize.Width - (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - 3
                - (grid.Controls.OfType<VScrollBar>().Any(s => s.Visible) ? SystemInformation.VerticalScrollBarWidth : 0);
            float total = grid.Columns.Cast<DataGridViewColumn>().Sum(c => c.FillWeight);
            foreach (DataGridViewColumn column in grid.Columns)
                column.Width = Math.Max(column.MinimumWidth, (int)(width * column.FillWeight / total));
        }

        int BestWidth(DataGridViewColumn column)
        {
            var gridColumn = (GridColumn)column.Tag;
            int width = TextRenderer.MeasureText(column.HeaderText, Appearance.HeaderPanel.GetFont()).Width;
            for (int row = 0; row < Math.Min(RowCount, 300); row++)
                width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(row, gridColumn), Grid.Font).Width);
            return width + 12;
        }

        #endregion

        #region DataGridView events

        internal GridColumn ColumnAt(int index)
        {
            var grid = Grid;
            return grid != null && index >= 0 && index < grid.ColumnCount ? grid.Columns[index].Tag as GridColumn : null;
        }

        protected override void OnGridControlChanged()
        {
            var grid = Grid;
            if (grid == null || grid == hookedGrid) return;
            hookedGrid = grid;
            grid.VirtualMode = true;
            grid.CellValueNeeded += (s, e) => e.Value = GetRowCellDisplayText(e.RowIndex, ColumnAt(e.ColumnIndex));
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.Paint += Grid_Paint;
            grid.HandleCreated += (s, e) => ApplyOptions();
            grid.SizeChanged += (s, e) => FitColumns();
            grid.MouseDoubleClick += (s, e) => DoubleClick?.Invoke(this, ToControl(e));
            grid.MouseMove += (s, e) => MouseMove?.Invoke(this, ToControl(e));
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            grid.MouseUp += Grid_MouseUp;
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            GridControl.FindBox.TextChanged += (s, e) => { ApplyFind(); RefreshRows(); };
            GridControl.FindBox.Visible = findPanel;
            LayoutColumns();
        }

        MouseEventArgs ToControl(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);
        }

        void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            RowClick?.Invoke(this, new RowClickEventArgs(ToControl(new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta)), e.RowIndex));
        }

        /// <summary>
        /// The menu always starts empty, so unlike DevExpress, whose header menu comes filled with
        /// built-in items, only items a handler adds appear.
        /// </summary>
        void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var args = new PopupMenuShowingEventArgs(CalcHitInfo(ToControl(e).Location), new GridViewMenu());
            PopupMenuShowing?.Invoke(this, args);
            if (!args.Allow || args.Menu.Items.Count == 0) return;
            var menu = new ContextMenuStrip();
            foreach (var item in args.Menu.Items)
            {
                var menuItem = item;
                menu.Items.Add(item.Caption, item.Image, (s, a) => menuItem.OnClick());
            }
            menu.Show(Grid, e.Location);
        }

        /// <summary>
        /// Sorts the DataView by this column alone and leaves SortInfo and the column's sort order
        /// untouched, whereas a DevExpress header click updates them.
        /// </summary>
        void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || data == null || !data.Table.Columns.Contains(column.FieldName)) return;
            var header = Grid.Columns[e.ColumnIndex].HeaderCell;
            bool ascending = header.SortGlyphDirection != SortOrder.Ascending;
            foreach (DataGridViewColumn other in Grid.Columns) other.HeaderCell.SortGlyphDirection = SortOrder.None;
            header.SortGlyphDirection = ascending ? SortOrder.Ascending : SortOrder.Descending;
            data.Sort = "[" + column.FieldName + "]" + (ascending ? " ASC" : " DESC");
            RefreshRows();
        }

        /// <summary>
        /// Only the odd-row colour and alignment come from the view; FocusedRow, FocusedCell,
        /// EvenRow and HideSelectionRow appearances are not applied, unlike DevExpress, which uses
        /// them when their options are enabled.
        /// </summary>
        internal AppearanceObject CellAppearance(int rowHandle, GridColumn column)
        {
            var appearance = new AppearanceObject { BackColor = SystemColors.Window, ForeColor = SystemColors.ControlText, Font = Grid?.Font };
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 1 && !Appearance.OddRow.BackColor.IsEmpty) appearance.BackColor = Appearance.OddRow.BackColor;
            appearance.TextOptions.HAlignment = Pick(column.AppearanceCell.TextOptions.HAlignment, Appearance.Row.TextOptions.HAlignment);
            appearance.TextOptions.VAlignment = column.AppearanceCell.TextOptions.VAlignment;
            appearance.TextOptions.WordWrap = OptionsView.RowAutoHeight ? WordWrap.Wrap : WordWrap.NoWrap;
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
            return appearance;
        }

        static HorzAlignment Pick(HorzAlignment own, HorzAlignment view)
        {
            return own != HorzAlignment.Default ? own : view;
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || column == null) return;
            var appearance = CellAppearance(e.RowIndex, column);
            e.CellStyle.BackColor = appearance.BackColor.A == 0 ? SystemColors.Window : appearance.BackColor;
            e.CellStyle.ForeColor = appearance.ForeColor;
            e.CellStyle.Font = appearance.GetFont();
            var h = appearance.TextOptions.HAlignment;
            var v = appearance.TextOptions.VAlignment;
            e.CellStyle.Alignment = (DataGridViewContentAlignment)((h == HorzAlignment.Center ? 2 : h == HorzAlignment.Far ? 4 : 1)
                * (v == VertAlignment.Top ? 1 : v == VertAlignment.Bottom ? 256 : 16));
            var selected = Appearance.SelectedRow.BackColor;
            e.CellStyle.SelectionBackColor = selected.IsEmpty ? SystemColors.Highlight : selected.A == 0 ? e.CellStyle.BackColor : selected;
            e.CellStyle.SelectionForeColor = selected.IsEmpty ? SystemColors.HighlightText : appearance.ForeColor;
        }

        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null) return;
            var cache = new GraphicsCache(e.Graphics);
            if (e.RowIndex < 0)
            {
                PaintColumnHeader(e, column, cache);
                return;
            }
            if (CustomDrawCell == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.CellBounds, true);
            var bounds = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
            var appearance = CellAppearance(e.RowIndex, column);
            appearance.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            appearance.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            string text = Convert.ToString(e.FormattedValue);
            var args = new RowCellCustomDrawEventArgs(cache, bounds, appearance, e.RowIndex, column, new GridCellInfo(column, e.RowIndex, bounds, text), text);
            CustomDrawCell(this, args);
            e.Handled = args.Handled;
        }

        void PaintColumnHeader(DataGridViewCellPaintingEventArgs e, GridColumn column, GraphicsCache cache)
        {
            var bounds = Rectangle.FromLTRB(e.CellBounds.Left, e.CellBounds.Top + BandPanelHeight, e.CellBounds.Right, e.CellBounds.Bottom);
            var appearance = HeaderAppearance(column.AppearanceHeader);
            appearance.TextOptions.VAlignment = Appearance.HeaderPanel.TextOptions.VAlignment;
            appearance.TextOptions.WordWrap = Appearance.HeaderPanel.TextOptions.WordWrap;
            using (var brush = new SolidBrush(HeaderColor)) e.Graphics.FillRectangle(brush, e.CellBounds);
            var info = new HeaderObjectInfoArgs { Bounds = bounds, CaptionRect = Rectangle.Inflate(bounds, -3, -2), Caption = column.ToString(), Appearance = appearance, Cache = cache };
            var args = new ColumnHeaderCustomDrawEventArgs(cache, column, info, Painter);
            CustomDrawColumnHeader?.Invoke(this, args);
            if (!args.Handled) Painter.DrawObject(info);
            e.Handled = true;
        }

        internal AppearanceObject HeaderAppearance(AppearanceObject own)
        {
            var panel = Appearance.HeaderPanel;
            var appearance = new AppearanceObject { BackColor = HeaderColor, ForeColor = panel.ForeColor.IsEmpty ? SystemColors.ControlText : panel.ForeColor, Font = panel.GetFont() };
            appearance.TextOptions.HAlignment = Pick(own.TextOptions.HAlignment, panel.TextOptions.HAlignment);
            return appearance;
        }

        void Grid_Paint(object sender, PaintEventArgs e)
        {
            if (OptionsKey() != appliedOptions) Grid.BeginInvoke(new Action(ApplyOptions));
            PaintBands(new GraphicsCache(e.Graphics));
        }

        internal virtual int BandPanelHeight => 0;

        internal virtual void PaintBands(GraphicsCache cache)
        {
        }

        #endregion
    }
}
