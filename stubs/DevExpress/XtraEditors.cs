// Stand-in for the DevExpress WinForms editors (a vendor UI library no registry here serves),
// written over System.Windows.Forms with only the members the chooser's two windows use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum FormatType { None }

    public enum HorzAlignment { Default }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending }

    public enum UnboundColumnType { Object }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// This stub ignores kind, whereas DevExpress's EditorButton keeps it as its Kind property.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// This stub drops every argument, while DevExpress's LookUpColumnInfo keeps field name,
        /// caption, width and the rest as properties.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, Utils.FormatType formatType, string formatString, bool visible, Utils.HorzAlignment alignment, Data.ColumnSortOrder sortOrder) { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; a grid cell shows the editor its RepositoryItem names.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal Control Owner;
        private string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (Owner != null) Owner.Text = value; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<string> Items { get; } = new List<string>();
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        internal LookUpEdit Owner;
        private object dataSource;

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        public string DisplayMember { get; set; }

        public string NullText { get; set; }

        public bool ShowFooter { get; set; }

        public bool ShowHeader { get; set; }

        public bool ShowLines { get; set; }

        /// <summary>The items listed, each shown by its DisplayMember property.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Owner must be set, so a RepositoryItemLookUpEdit made on its own throws here,
                // unlike DevExpress, which accepts DataSource on a standalone repository item.
                Owner.Items.Clear();
                foreach (object item in (IEnumerable)value ?? new object[0])
                    Owner.Items.Add(item.GetType().GetProperty(DisplayMember).GetValue(item, null));
                Owner.SelectedIndex = -1;
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class SimpleButton : Button { }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { Owner = this };
        }

        public RepositoryItemCheckEdit Properties { get; private set; }
    }

    /// <summary>A drop-down list of Properties.DataSource; ItemIndex is -1 while nothing is chosen.</summary>
    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit { Owner = this };
        }

        public RepositoryItemLookUpEdit Properties { get; private set; }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public override string Text
        {
            get { return SelectedIndex < 0 ? Properties.NullText : base.Text; }
            set { base.Text = value; }
        }
    }
}
