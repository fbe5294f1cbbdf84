// Stand-in for the DevExpress grid (a vendor UI library no registry here serves): a
// System.Windows.Forms DataGridView with one row per DataSource item and one column per visible
// GridColumn, with only the members the chooser's windows use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class GridColumn
    {
        internal GridView View;
        private string caption, fieldName;
        private bool visible;
        private int visibleIndex = -1;

        public string Name { get; set; }

        /// <summary>0 (not set) lets the column fill the rest of the view, as DevExpress's auto width does.</summary>
        public int Width { get; set; }

        public FixedStyle Fixed { get; set; }

        public UnboundColumnType UnboundType { get; set; }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }

        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }

        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }

        private void Changed()
        {
            if (View != null) View.Populate();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        internal virtual void Populate() { }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public int ListSourceRowIndex { get; internal set; }

        public GridColumn Column { get; internal set; }

        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }

        public GridColumn Column { get; internal set; }

        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public new void Add(GridColumn column)
        {
            column.View = view;
            base.Add(column);
            view.Populate();
        }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }
    }

    public class GridView : BaseView
    {
        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }

        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        /// <summary>The DataSource item that a row handle shows, or null; this view does not sort, filter or group, so a handle is a list index.</summary>
        public object GetRow(int rowHandle)
        {
            IList items = GridControl == null ? null : GridControl.DataSource as IList;
            return items != null && rowHandle >= 0 && rowHandle < items.Count ? items[rowHandle] : null;
        }

        /// <summary>Fills the control's table from the data source, the columns and the two events.</summary>
        internal override void Populate()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            DataGridView table = GridControl.Table;
            table.Rows.Clear();
            table.Columns.Clear();
            List<GridColumn> shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            foreach (GridColumn column in shown)
            {
                int n = table.Columns.Add(column.Name ?? column.FieldName, column.Caption);
                if (column.Width > 0) table.Columns[n].Width = column.Width;
                else table.Columns[n].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                table.Columns[n].Frozen = column.Fixed == FixedStyle.Left;
            }
            // A DataSource that is not an IList, such as a DataTable, gives columns but no rows
            // here, whereas DevExpress also binds IListSource sources.
            if (!(GridControl.DataSource is IList items)) return;
            for (int row = 0; row < items.Count; row++)
            {
                DataGridViewRow gridRow = new DataGridViewRow();
                for (int i = 0; i < shown.Count; i++)
                    gridRow.Cells.Add(CreateCell(items[row], row, shown[i]));
                int lines = gridRow.Cells.Cast<DataGridViewCell>().Max(c => c.Value is string text ? text.Split('\n').Length : 1);
                gridRow.Height = Math.Max(table.RowTemplate.Height, lines * (table.Font.Height + 1) + 4);
                table.Rows.Add(gridRow);
            }
        }

        private DataGridViewCell CreateCell(object item, int row, GridColumn column)
        {
            object value;
            PropertyInfo property = column.FieldName == null ? null : item.GetType().GetProperty(column.FieldName);
            if (property != null)
            {
                value = property.GetValue(item, null);
            }
            else
            {
                // UnboundType is never consulted here: any column whose FieldName names no
                // property of the item, or is null, raises CustomUnboundColumnData. DevExpress
                // raises that event only for columns whose UnboundType is other than Bound.
                CustomColumnDataEventArgs data = new CustomColumnDataEventArgs { ListSourceRowIndex = row, Column = column };
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, data);
                value = data.Value;
            }

            CustomRowCellEditEventArgs edit = new CustomRowCellEditEventArgs { RowHandle = row, Column = column };
            if (CustomRowCellEdit != null) CustomRowCellEdit(this, edit);

            DataGridViewCell cell;
            if (edit.RepositoryItem is RepositoryItemCheckEdit)
            {
                cell = new DataGridViewCheckBoxCell();
            }
            else if (edit.RepositoryItem is RepositoryItemComboBox combo)
            {
                DataGridViewComboBoxCell comboCell = new DataGridViewComboBoxCell();
                comboCell.Items.AddRange(combo.Items.ToArray());
                if (value != null && !combo.Items.Contains(value.ToString())) comboCell.Items.Add(value.ToString());
                cell = comboCell;
            }
            else
            {
                cell = new DataGridViewTextBoxCell();
                if (value is IEnumerable list && !(value is string))
                    value = string.Join(Environment.NewLine, list.Cast<object>().Select(Describe));
            }
            // Cells are filled once and not bound to the item, so an edit in the table never
            // reaches the data source. In DevExpress, by contrast, a bound column writes the
            // edited value back to the item's property.
            cell.Value = value;
            return cell;
        }

        /// <summary>A list item is shown, one per line, by its first non-empty text property.</summary>
        private static string Describe(object item)
        {
            return item.GetType().GetProperties()
                .Where(p => p.PropertyType == typeof(string))
                .Select(p => p.GetValue(item, null) as string)
                .FirstOrDefault(s => !string.IsNullOrEmpty(s));
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;

        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            DefaultCellStyle = { WrapMode = DataGridViewTriState.True },
        };

        public GridControl()
        {
            Controls.Add(Table);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; value.GridControl = this; value.Populate(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.Populate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
