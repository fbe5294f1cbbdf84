/*
 * Builds a side-by-side view of configuration switches for every partner. For each partner, it
 * resets ConfigSwitches by rerunning its static initializer, applies the partner through
 * ConfigChooser.Choose, and then uses reflection to read every member whose ConfigSwitchAttribute
 * has a Description. Each switch becomes one row, and its PartnerValues list holds one value per
 * partner in partner order. Each partner becomes one unbound column whose FieldName is its index
 * into that list. CustomUnboundColumnData reads cells through that index, and CustomRowCellEdit
 * picks an editor from the switch type. A second grid lists, per partner, the product groups,
 * materials and lens groups gathered right after that partner was applied.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ClientConfigurationChooser
{
    public class DetailConfigForm : XtraForm
    {
        #region Helper classes
        /// <summary>
        /// One grid row per switch; position i in PartnerValues belongs to the partner whose column
        /// FieldName is i.
        /// </summary>
        private class ConfigListElement
        {
            public ConfigCategory SwitchCategory { get; set; }

            public string SwitchName { get; set; }

            public string SwitchDescription { get; set; }

            public Type SwitchType { get; set; }

            public string[] PossibleValues { get; set; }

            public List<object> PartnerValues { get; set; }

        }

        /// <summary>
        /// One row of the product filter grid; Filters is shown as a single cell.
        /// </summary>
        private class PartnerFilters
        {
            public string Partner { get; set; }

            public List<ProductFilterElement> Filters { get; set; }
        }
        #endregion

        /// <summary>
        /// Only the per-partner columns, so the editor handler can tell them apart from the three
        /// fixed designer columns.
        /// </summary>
        private List<GridColumn> valueColumns;
        /// <summary>
        /// Shared by every boolean cell, unlike the combo editors, which are built per call.
        /// </summary>
        private RepositoryItem boolEditor;
        private RepositoryItem stringEditor;
        private List<ConfigListElement> configListElements;
        private List<PartnerFilters> productFilters;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlConfigSwitches;
        private GridView gridViewConfigSwitches;
        private GridColumn gridColumnName;
        private GridColumn gridColumnDescription;
        private GridColumn gridColumnCategory;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSimpleSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInterfaces;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProductFilters;
        private DevExpress.XtraGrid.GridControl gridControlProductGroups;
        private GridView gridViewProductGroups;
        private GridColumn gridColumnPartner;
        private GridColumn gridColumnFilters;

        /// <summary>
        /// Sets up all the state the grid handlers read and ends by showing the form modally, so it
        /// is the way to open this form.
        /// </summary>
        public void ShowConfigFlagsForAllPartners(List<Config> partners, string program)
        {
            configListElements = new List<ConfigListElement>();
            boolEditor = new RepositoryItemCheckEdit();
            stringEditor = new RepositoryItemTextEdit();
            valueColumns = new List<GridColumn>();

            int index = 0;

            productFilters = new List<PartnerFilters>();

            // Rearange the visible columns
            for (int i = 0; i < gridViewConfigSwitches.Columns.Count; i++)
            {
                // Gives the designer columns positions 0, 1 and 2, so partner columns added later
                // at Count-1 come after them.
                gridViewConfigSwitches.Columns[i].VisibleIndex = i;
            }

            foreach (Config partner in partners)
            {
                // Rerunning the static initializer returns every ConfigSwitches field to its
                // initial value, so one partner's settings do not leak into the next.
                typeof(ConfigSwitches).TypeInitializer.Invoke(null, null);
                ConfigChooser.Choose(partner.Code, "", false, program, true);

                GridColumn column = new GridColumn();
                column.Caption = partner.Code;
                // The index as text is parsed back in CustomUnboundColumnData; for example, the
                // third partner gets "2" and reads PartnerValues[2].
                column.FieldName = index.ToString();
                column.Name = partner.Code;
                column.Visible = true;
                // The column holds values of every switch type, so it is not tied to one type.
                column.UnboundType = UnboundColumnType.Object;
                // Members with a description must be fields, because they are cast to FieldInfo
                // below.
                foreach (MemberInfo memInfo in typeof(ConfigSwitches).GetMembers())
                {
                    // find out whether the variable has the description attribute which
                    // indicates, that the variable is interesting for configuration purpose
                    if (AttributeLogic.Instance.GetAttributeValue(memInfo, typeof(ConfigSwitchAttribute), "Description") != null)
                    {
                        // Has the configListElements list already an entry for the current switch?
                        ConfigListElement configListElement = null;
                        // The first partner creates each row; later partners find the row by
                        // switch name and append to it.
                        foreach (var element in configListElements)
                        {
                            if (element.SwitchName==memInfo.Name)
                            {
                                configListElement = element;
                                break;
                            }
                        }

                        if (configListElement == null)
                        {
                            configListElement = new ConfigListElement();
                            configListElement.PartnerValues = new List<object>();
                            configListElement.SwitchName = memInfo.Name;
                            configListElement.SwitchDescription = AttributeLogic.Instance.GetAttributeValue(memInfo, typeof(ConfigSwitchAttribute), "Description") as string;
                            // When Category or PossibleValues is not set, the row keeps the enum
                            // default or null.
                            if (AttributeLogic.Instance.GetAttributeValue(memInfo, typeof(ConfigSwitchAttribute), "Category") != null)
                            {
                                configListElement.SwitchCategory = (ConfigCategory)AttributeLogic.Instance.GetAttributeValue(memInfo, typeof(ConfigSwitchAttribute), "Category");
                            }
                            
                            if (AttributeLogic.Instance.GetAttributeValue(memInfo, typeof(ConfigSwitchAttribute), "PossibleValues") != null)
                            {
                                configListElement.PossibleValues = (string[])AttributeLogic.Instance.GetAttributeValue(memInfo, typeof(ConfigSwitchAttribute), "PossibleValues");
                            }
                            configListElement.SwitchType = ((FieldInfo)memInfo).FieldType;

                            configListElements.Add(configListElement);
                        }

                        // GetValue(null) reads the static field's value as left by the Choose call
                        // above.
                        configListElement.PartnerValues.Add(((FieldInfo)memInfo).GetValue(null));
                    }
                }

                valueColumns.Add(column);
                gridViewConfigSwitches.Columns.Add(column);
                column.VisibleIndex = gridViewConfigSwitches.Columns.Count-1;

                // Add product filters
                List<ProductFilterElement> filtercollection = new List<ProductFilterElement>();
                // These lists are gathered after Choose, so they reflect the partner just applied.
                filtercollection.AddRange(ProductGroupWriter.FillProductGroups());
                filtercollection.AddRange(ConfigChooser.FillMaterials());
                filtercollection.AddRange(ConfigChooser.FillLensGroups());
                productFilters.Add(new PartnerFilters { Partner = partner.Code, Filters = filtercollection });

                index++;
            }
            // Bound only after every pass, when each row holds exactly one value per partner.
            gridControlConfigSwitches.DataSource = configListElements;
            gridControlProductGroups.DataSource = productFilters;

            this.ShowDialog();
        }

        public DetailConfigForm()
        {
            InitializeComponent();
        }

        private void gridViewConfigSwitches_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The fixed category, name and description columns keep their default editors.
            if (valueColumns.Contains(e.Column))
            {
                // The row handle follows the view's sorting, filtering and grouping, so the element
                // is taken from the view; group rows have none and keep the default editor.
                ConfigListElement element = gridViewConfigSwitches.GetRow(e.RowHandle) as ConfigListElement;
                if (element == null)
                {
                    return;
                }

                // Nullable booleans also get the check editor.
                if (element.SwitchType == typeof(bool) || element.SwitchType == typeof(bool?))
                {
                    e.RepositoryItem = boolEditor;
                }
                else if (element.PossibleValues != null)
                {
                    // A new combo item is built on every call for switches with possible values;
                    // all of them are strings, so this is tested before the plain string editor.
                    RepositoryItemComboBox repCombo = new RepositoryItemComboBox();
                    repCombo.Items.AddRange(element.PossibleValues);
                    e.RepositoryItem = repCombo;
                }
                else if (element.SwitchType == typeof(string))
                {
                    // Plain string switches with no possible values get the text editor; any other
                    // type keeps the default.
                    e.RepositoryItem = stringEditor;
                }
            }
        }

        private void gridViewConfigSwitches_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // ListSourceRowIndex indexes the data source, not the sorted view, so it lines up with
            // configListElements; negative indices are skipped.
            if (e.ListSourceRowIndex >= 0)
            {
                // Only reads values; FieldName holds the partner index set when the column was
                // built.
                e.Value = configListElements[e.ListSourceRowIndex].PartnerValues[Int32.Parse(e.Column.FieldName)];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three designer columns are fixed to the left and bound by name to ConfigListElement
        /// properties; the partner columns are appended at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlConfigSwitches = new DevExpress.XtraGrid.GridControl();
            this.gridViewConfigSwitches = new GridView();
            this.gridColumnCategory = new GridColumn();
            this.gridColumnName = new GridColumn();
            this.gridColumnDescription = new GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSimpleSettings = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageProductFilters = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlProductGroups = new DevExpress.XtraGrid.GridControl();
            this.gridViewProductGroups = new GridView();
            this.gridColumnPartner = new GridColumn();
            this.gridColumnFilters = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfigSwitches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigSwitches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageSimpleSettings.SuspendLayout();
            this.xtraTabPageProductFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlConfigSwitches
            // 
            this.gridControlConfigSwitches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlConfigSwitches.Location = new System.Drawing.Point(0, 0);
            this.gridControlConfigSwitches.MainView = this.gridViewConfigSwitches;
            this.gridControlConfigSwitches.Name = "gridControlConfigSwitches";
            this.gridControlConfigSwitches.Size = new System.Drawing.Size(854, 531);
            this.gridControlConfigSwitches.TabIndex = 0;
            this.gridControlConfigSwitches.ViewCollection.AddRange(new BaseView[] {
            this.gridViewConfigSwitches});
            // 
            // gridViewConfigSwitches
            // 
            this.gridViewConfigSwitches.Columns.AddRange(new GridColumn[] {
            this.gridColumnCategory,
            this.gridColumnName,
            this.gridColumnDescription});
            this.gridViewConfigSwitches.GridControl = this.gridControlConfigSwitches;
            this.gridViewConfigSwitches.Name = "gridViewConfigSwitches";
            this.gridViewConfigSwitches.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.gridViewConfigSwitches_CustomRowCellEdit);
            this.gridViewConfigSwitches.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridViewConfigSwitches_CustomUnboundColumnData);
            // 
            // gridColumnCategory
            // 
            this.gridColumnCategory.Caption = "Category";
            this.gridColumnCategory.FieldName = "SwitchCategory";
            this.gridColumnCategory.Fixed = FixedStyle.Left;
            this.gridColumnCategory.Name = "gridColumnCategory";
            this.gridColumnCategory.Visible = true;
            this.gridColumnCategory.VisibleIndex = 0;
            this.gridColumnCategory.Width = 150;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "SwitchName";
            this.gridColumnName.Fixed = FixedStyle.Left;
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 250;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "SwitchDescription";
            this.gridColumnDescription.Fixed = FixedStyle.Left;
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 2;
            this.gridColumnDescription.Width = 400;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageSimpleSettings;
            this.xtraTabControl1.Size = new System.Drawing.Size(858, 555);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSimpleSettings,
            this.xtraTabPageProductFilters});
            // 
            // xtraTabPageSimpleSettings
            // 
            this.xtraTabPageSimpleSettings.Controls.Add(this.gridControlConfigSwitches);
            this.xtraTabPageSimpleSettings.Name = "xtraTabPageSimpleSettings";
            this.xtraTabPageSimpleSettings.Size = new System.Drawing.Size(854, 531);
            this.xtraTabPageSimpleSettings.Text = "Simple settings";
            // 
            // xtraTabPageProductFilters
            // 
            this.xtraTabPageProductFilters.Controls.Add(this.gridControlProductGroups);
            this.xtraTabPageProductFilters.Name = "xtraTabPageProductFilters";
            this.xtraTabPageProductFilters.Size = new System.Drawing.Size(854, 531);
            this.xtraTabPageProductFilters.Text = "Product filters";
            // 
            // gridControlProductGroups
            // 
            this.gridControlProductGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProductGroups.Location = new System.Drawing.Point(0, 0);
            this.gridControlProductGroups.MainView = this.gridViewProductGroups;
            this.gridControlProductGroups.Name = "gridControlProductGroups";
            this.gridControlProductGroups.Size = new System.Drawing.Size(854, 531);
            this.gridControlProductGroups.TabIndex = 2;
            this.gridControlProductGroups.ViewCollection.AddRange(new BaseView[] {
            this.gridViewProductGroups});
            // 
            // gridViewProductGroups
            // 
            this.gridViewProductGroups.Columns.AddRange(new GridColumn[] {
            this.gridColumnPartner,
            this.gridColumnFilters});
            this.gridViewProductGroups.GridControl = this.gridControlProductGroups;
            this.gridViewProductGroups.Name = "gridViewProductGroups";
            // 
            // gridColumnPartner
            // 
            this.gridColumnPartner.Caption = "Partner";
            this.gridColumnPartner.FieldName = "Partner";
            this.gridColumnPartner.Name = "gridColumnPartner";
            this.gridColumnPartner.Visible = true;
            this.gridColumnPartner.VisibleIndex = 0;
            // 
            // gridColumnFilters
            // 
            this.gridColumnFilters.Caption = "Filters";
            this.gridColumnFilters.FieldName = "Filters";
            this.gridColumnFilters.Name = "gridColumnFilters";
            this.gridColumnFilters.Visible = true;
            this.gridColumnFilters.VisibleIndex = 1;
            // 
            // DetailConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 555);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "DetailConfigForm";
            this.Text = "DetailConfigForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfigSwitches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigSwitches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageSimpleSettings.ResumeLayout(false);
            this.xtraTabPageProductFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductGroups)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
