// Stand-in for DevExpress built on System.Windows.Forms: a vertical grid in single-record layout, shown as a
// two-column DataGridView (row caption | value of the focused record).
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }

    public class VGridOptionsBehavior
    {
        /// <summary>
        /// Editable is never read: the grid below is always read-only, unlike DevExpress, where
        /// true lets the user edit cell values.
        /// </summary>
        public bool Editable { get; set; } = true;
    }

    public class VGridOptionsView
    {
        public bool FixRowHeaderPanelWidth { get; set; }
        public int FixedLineWidth { get; set; }
    }

    public class VGridRows : Collection<BaseRow>
    {
        internal Action Changed;

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }
    }

    public class VGridControl : Control
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            ColumnHeadersVisible = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect,
            MultiSelect = false,
            BackgroundColor = SystemColors.Window,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None,
        };
        object dataSource;
        int focusedRecord;
        int rowHeaderWidth = 100;

        public VGridControl()
        {
            grid.Columns.Add("Caption", string.Empty);
            grid.Columns.Add("Value", string.Empty);
            grid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(246, 246, 246);
            grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.KeyDown += (s, e) => OnKeyDown(e);
            Rows.Changed = RefreshRows;
            Controls.Add(grid);
            RefreshRows();
        }

        public VGridRows Rows { get; } = new VGridRows();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        /// <summary>
        /// LayoutStyle is stored but ignored; only the focused record is shown, unlike DevExpress,
        /// where MultiRecordView shows several records.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; } = LayoutViewStyle.BandsView;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshRows(); }
        }

        public int FocusedRecord
        {
            get { return focusedRecord; }
            // A record index past the last record focuses the last one, as in the suite.
            set { focusedRecord = Math.Max(0, Math.Min(value, (Table?.Rows.Count ?? 1) - 1)); RefreshRows(); }
        }

        public int RowHeaderWidth
        {
            get { return rowHeaderWidth; }
            set { rowHeaderWidth = value; grid.Columns[0].Width = value; }
        }

        public BaseRow FocusedRow => grid.CurrentCell == null ? null : grid.Rows[grid.CurrentCell.RowIndex].Tag as BaseRow;

        /// <summary>
        /// Only a DataTable or DataView is read here, so any other source gives captions with empty
        /// values; DevExpress also binds lists and other data sources.
        /// </summary>
        DataTable Table => dataSource as DataTable ?? (dataSource as DataView)?.Table;

        public string GetCellDisplayText(BaseRow row, int recordIndex)
        {
            var table = Table;
            string field = row?.Properties.FieldName;
            if (row is CategoryRow || table == null || recordIndex < 0 || recordIndex >= table.Rows.Count || field == null || !table.Columns.Contains(field))
                return string.Empty;
            object value = table.Rows[recordIndex][field];
            return value is DateTime date ? date.ToString("d") : Convert.ToString(value);
        }

        void RefreshRows()
        {
            grid.Rows.Clear();
            grid.Columns[0].Width = rowHeaderWidth;
            foreach (var row in Rows)
            {
                int index = grid.Rows.Add(row.Properties.Caption, GetCellDisplayText(row, focusedRecord));
                grid.Rows[index].Tag = row;
                if (row is CategoryRow)
                {
                    grid.Rows[index].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                    grid.Rows[index].DefaultCellStyle.BackColor = Color.FromArgb(225, 225, 225);
                }
            }
        }
    }
}
