/*
 * Works out which client program is installed in the current working directory by checking for
 * known executable files in a fixed order, and fills a lookup with that program's partner
 * configurations. On OK, the selected entry's Code goes to ConfigChooser.Choose along with the
 * overwrite-language flag and the detected program name. The program's executable is then started
 * from this assembly's folder, and the application exits. The constructor sets the shared program
 * field and the configs list, and both click handlers read them. If none of the executables
 * exists, the list stays empty and program stays null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace ClientConfigurationChooser
{
    public class ConfigChooserForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data source of the lookup; OK matches the selected text against each entry's
        /// Description, and the Details handler passes the whole list on.
        /// </summary>
        private List<Config> configs;
        /// <summary>
        /// Base name of the detected executable; it is passed to Choose and also used to build the
        /// path of the executable started after OK.
        /// </summary>
        private string program;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditConfig;
        private DevExpress.XtraEditors.CheckEdit checkEditOverwriteLang;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDetails;

        public ConfigChooserForm()
        {
            InitializeComponent();

            configs = new List<Config>();

            // Stays empty unless a versionCode attribute is read below; an empty value pre-checks
            // the overwrite-language box.
            string oldVersion = "";
            // Relative paths resolve against the current working directory, not the assembly
            // folder. The first file found wins, so only one branch runs.
            if (System.IO.File.Exists("winfit.exe"))
            {
                program = "WinFit";

                if (System.IO.File.Exists("winfit.exe.config"))
                {
                    XmlDocument configDoc = new XmlDocument();
                    // A malformed config file makes LoadXml throw, and the exception leaves the
                    // constructor.
                    configDoc.LoadXml(System.IO.File.ReadAllText("winfit.exe.config"));

                    XmlNode applicationDataNode = configDoc.SelectSingleNode("/configuration/applicationData");
                    // A missing applicationData element is skipped.
                    if (applicationDataNode != null && applicationDataNode.Attributes["versionCode"] != null)
                    {
                        // For an attribute node, InnerText is the attribute's value.
                        oldVersion = applicationDataNode.Attributes["versionCode"].InnerText;
                    }
                }

                configs.Add(new Config("RDE", "Vellalor Deutschland"));
                configs.Add(new Config("RCH", "Vellalor Schweiz"));
                configs.Add(new Config("RAT", "Vellalor Österreich"));
                configs.Add(new Config("RDK", "Vellalor Danmark"));
                configs.Add(new Config("RIT", "Vellalor Italia"));
                configs.Add(new Config("RFR", "Vellalor France"));
                configs.Add(new Config("RNL", "Vellalor Nederlands"));
                configs.Add(new Config("RNO", "Vellalor Noreg"));
                configs.Add(new Config("RSE", "Vellalor Svenska"));
                configs.Add(new Config("RCZ", "Vellalor Česko"));
                configs.Add(new Config("RSK", "Vellalor Slovensko"));
                configs.Add(new Config("RSI", "Vellalor Slovenija"));
                configs.Add(new Config("RPL", "Vellalor Polska"));
                configs.Add(new Config("RAS", "Vellalor Asia"));
                configs.Add(new Config("RUK", "Vellalor United Kingdom"));
                configs.Add(new Config("RCL", "Vellalor Chile"));
                configs.Add(new Config("RAU", "Vellalor Australia"));
                configs.Add(new Config("RBE", "Vellalor België"));
                configs.Add(new Config("OSC", "OSC"));

                // True when there is no config file, no applicationData element or no versionCode
                // attribute.
                if (oldVersion == "")
                { checkEditOverwriteLang.Checked = true; }
            }
            else if (System.IO.File.Exists("WinOnline.exe"))
            {
                program = "WinOnline";

                configs.Add(new Config("ODE", "ellalor Deutschland"));
                configs.Add(new Config("OFR", "ellalor France"));
                configs.Add(new Config("OIT", "ellalor Italy"));
                configs.Add(new Config("OAT", "ellalor Österreich"));
                configs.Add(new Config("OCH", "ellalor Schweiz"));
                configs.Add(new Config("ODE_MuCu", "ellalor Deutschland MuCu"));
            }
            else if (System.IO.File.Exists("OWStudio.exe"))
            {
                program = "OWStudio";

                configs.Add(new Config("ASP", "IxvaRio"));
            }
            else if (System.IO.File.Exists("WinWorld.exe"))
            {
                program = "WinWorld";

                configs.Add(new Config("KNE", "Melvarex"));
            }
            else if (System.IO.File.Exists("GlassWorld.exe"))
            {
                program = "GlassWorld";

                configs.Add(new Config("HOC", "JalbeNo"));
            }
            else if (System.IO.File.Exists("AldazoOnline.exe"))
            {
                program = "AldazoOnline";

                configs.Add(new Config("ALDAZO", "Aldazo"));
            }
            else if (System.IO.File.Exists("uoOnline.exe"))
            {
                program = "uoOnline";

                configs.Add(new Config("TRO", "DALBEBEX"));
                configs.Add(new Config("TRO_CUSTOMLOGO", "DALBEBEX Custom Logo"));
                configs.Add(new Config("TRO_NOLOGO", "DALBEBEX White Label"));
            }
            else if (System.IO.File.Exists("UniFit.exe"))
            {
                program = "UniFit";

                configs.Add(new Config("UOP", "UniFit GR"));
                configs.Add(new Config("UOP_NG", "UniFit non-GR"));
            }

            // The lookup shows only the Description column, sorted ascending, as set up in
            // InitializeComponent.
            lookUpEditConfig.Properties.DataSource = configs;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // ItemIndex is -1 when nothing is selected, and then the click does nothing.
            if (lookUpEditConfig.ItemIndex >= 0)
            {
                foreach (Config config in configs)
                {
                    // Matching is by displayed text. If two entries share a Description, the first
                    // one in the list is applied.
                    if (lookUpEditConfig.Text == config.Description)
                    {
                        ConfigChooser.Choose(config.Code, "", checkEditOverwriteLang.Checked, program, false);
                        break;
                    }
                }

                string configuratorPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // Keeps everything up to and including the last backslash; for example
                // "D:\a\b.exe" becomes "D:\a\".
                configuratorPath = configuratorPath.Substring(0, configuratorPath.LastIndexOf("\\") + 1);

                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                // The program is started from the assembly's folder, while detection looked in the
                // working directory; the two can differ.
                psi.FileName = configuratorPath + program + ".exe";
                psi.WorkingDirectory = configuratorPath;
                System.Diagnostics.Process.Start(psi);

                System.Windows.Forms.Application.Exit();
            }
        }

        private void simpleButtonDetails_Click(object sender, EventArgs e)
        {
            DetailConfigForm f = new DetailConfigForm();
            f.ShowConfigFlagsForAllPartners(configs, program);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditConfig = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditOverwriteLang = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonDetails = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverwriteLang.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(270, 38);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 0;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // lookUpEditConfig
            // 
            this.lookUpEditConfig.Location = new System.Drawing.Point(12, 12);
            this.lookUpEditConfig.Name = "lookUpEditConfig";
            this.lookUpEditConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditConfig.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpEditConfig.Properties.DisplayMember = "Description";
            this.lookUpEditConfig.Properties.NullText = "";
            this.lookUpEditConfig.Properties.ShowFooter = false;
            this.lookUpEditConfig.Properties.ShowHeader = false;
            this.lookUpEditConfig.Properties.ShowLines = false;
            this.lookUpEditConfig.Size = new System.Drawing.Size(250, 22);
            this.lookUpEditConfig.TabIndex = 1;
            // 
            // checkEditOverwriteLang
            // 
            this.checkEditOverwriteLang.Location = new System.Drawing.Point(13, 43);
            this.checkEditOverwriteLang.Name = "checkEditOverwriteLang";
            this.checkEditOverwriteLang.Properties.Caption = "Overwrite language";
            this.checkEditOverwriteLang.Size = new System.Drawing.Size(121, 18);
            this.checkEditOverwriteLang.TabIndex = 2;
            // 
            // simpleButtonDetails
            // 
            this.simpleButtonDetails.Location = new System.Drawing.Point(270, 12);
            this.simpleButtonDetails.Name = "simpleButtonDetails";
            this.simpleButtonDetails.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonDetails.TabIndex = 3;
            this.simpleButtonDetails.Text = "OK";
            this.simpleButtonDetails.Visible = false;
            this.simpleButtonDetails.Click += new System.EventHandler(this.simpleButtonDetails_Click);
            // 
            // ConfigChooserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 71);
            this.Controls.Add(this.simpleButtonDetails);
            this.Controls.Add(this.checkEditOverwriteLang);
            this.Controls.Add(this.lookUpEditConfig);
            this.Controls.Add(this.simpleButtonOK);
            this.Name = "ConfigChooserForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverwriteLang.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
