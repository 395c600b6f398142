// Stand-in for DevExpress built on System.Windows.Forms: the grid control hosts a DataGridView that its
// main view (GridView) fills and drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView();
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        object dataSource;
        string dataMember;
        BaseView mainView;
        bool initializing;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = Grid.AllowUserToDeleteRows = Grid.AllowUserToResizeRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = System.Drawing.SystemColors.Window;
            // Own binding context, so the rows exist before the control sits on a form.
            Grid.BindingContext = new BindingContext();
            Controls.Add(Grid);
            Controls.Add(FindBox);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; Bind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                Bind();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        // Read by reflection (non-public, declared here) by callers that draw a cell the default way.
        GridEditorContainerHelper EditorHelper { get; } = new GridEditorContainerHelper();

        public void RefreshDataSource()
        {
            Bind();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Bind();
        }

        void Bind()
        {
            if (!initializing) (mainView as GridView)?.Bind(ResolveTable());
        }

        // A DataSet with DataMember, a DataTable or a sequence (typed rows are copied into a table of their own).
        DataTable ResolveTable()
        {
            // A DataView or a sequence is copied into a new table, so later changes to the source
            // show only after RefreshDataSource or a new DataSource, and grid edits do not reach
            // the source objects; DevExpress binds to such lists directly.
            object source = dataSource;
            if (source is DataSet dataSet)
                source = string.IsNullOrEmpty(dataMember) ? dataSet.Tables.Cast<DataTable>().FirstOrDefault() : dataSet.Tables[dataMember];
            if (source is DataView dataView) return dataView.ToTable();
            if (source is DataTable dataTable) return dataTable;
            if (!(source is IEnumerable sequence)) return null;
            var items = sequence.Cast<object>().ToList();
            var table = new DataTable();
            if (items.FirstOrDefault() is DataRow first)
            {
                table = first.Table.Clone();
                foreach (DataRow row in items) table.ImportRow(row);
                return table;
            }
            Type itemType = sequence.GetType().GetInterfaces().Concat(new[] { sequence.GetType() })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (itemType == null || typeof(DataRow).IsAssignableFrom(itemType)) return table;
            var properties = TypeDescriptor.GetProperties(itemType);
            foreach (PropertyDescriptor property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            foreach (var item in items)
                table.Rows.Add(properties.Cast<PropertyDescriptor>().Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return table;
        }
    }
}
