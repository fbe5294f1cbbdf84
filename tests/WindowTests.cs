/*
 * UI tests for the configuration chooser form and the partner comparison form. Private controls
 * and the OK handler are reached by reflection. WinFitFolder prepares a ClientFolder that holds
 * copies of a client program and a sample config. The chooser test clicks OK twice: first with no
 * selection set by the test, then after choosing the first partner, and polls the log of the
 * started program. The detail test shows the form, grabs its grids in the Shown handler and closes
 * it from there before checking the grid contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClientConfigurationChooser;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 3 and 4: the chooser's window and the partner comparison window.</summary>
    public class WindowTests
    {
        private static object Field(object owner, string name)
        {
            // GetField returns null for an unknown name, so a misspelled field fails here with a
            // NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void ClickOk(ConfigChooserForm form)
        {
            // Calls the private click handler directly with a null sender, so no window has to be
            // shown.
            typeof(ConfigChooserForm).GetMethod("simpleButtonOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A WinFit folder under the names the form looks for and the names OK uses.</summary>
        private static ClientFolder WinFitFolder()
        {
            ClientFolder folder = new ClientFolder();
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientProgram.exe");
            File.Copy(program, folder.FilePath("winfit.exe"));
            File.Copy(program, folder.FilePath("WinFit.exe"));
            File.Copy(ClientFolder.Sample, folder.FilePath("winfit.exe.config"));
            return folder;
        }

        [Fact]
        public void ChooserForm_ListsWinFitPartners_OkAppliesTheChoiceAndStartsTheProgram()
        {
            ClientFolder folder = WinFitFolder();
            ConfigChooserForm form = new ConfigChooserForm();
            ComboBox list = (ComboBox)Field(form, "lookUpEditConfig");
            CheckBox overwriteLang = (CheckBox)Field(form, "checkEditOverwriteLang");
            Assert.Equal("Vellalor Deutschland", list.Items[0]);
            Assert.Contains("Vellalor België", list.Items.Cast<string>());
            Assert.True(overwriteLang.Checked);

            // Before the test picks an entry, OK must leave the config identical to the sample.
            ClickOk(form);
            Assert.Equal(File.ReadAllText(ClientFolder.Sample), File.ReadAllText(folder.FilePath("WinFit.exe.config")));

            // Index 0 is "Vellalor Deutschland", which the next asserts expect to apply
            // versionCode RDE and, with the overwrite box checked, the language de-DE.
            list.SelectedIndex = 0;
            ClickOk(form);

            Assert.Equal("RDE", ClientFolder.Attr(folder.Load("WinFit.exe.config"), "/configuration/applicationData/@versionCode"));
            Assert.Equal("de-DE", ClientFolder.Attr(folder.Load("WinFit.exe.config"), "/configuration/language/@systemLanguage"));
            // IOException also covers a log that does not exist yet or is still being written by
            // the started program, and both count as not logged.
            bool Logged()
            {
                try { return File.ReadAllText(folder.FilePath("ClientProgram.log")).Contains("WinFit.exe.config versionCode=RDE" + Environment.NewLine); }
                catch (IOException) { return false; }
            }
            // Polls up to 300 times at 100 ms, about 30 seconds, before the final check.
            for (int i = 0; i < 300 && !Logged(); i++)
                Thread.Sleep(100);
            // Trim drops the newline that Logged requires, and equality demands that the whole log
            // is this one line, so the first OK click must not have left an entry.
            Assert.Equal("WinFit.exe.config versionCode=RDE", File.ReadAllText(folder.FilePath("ClientProgram.log")).Trim());
        }

        [Fact]
        public void DetailForm_ShowsOneRowPerSwitchAndOneValueColumnPerPartner()
        {
            // Only the files matter here; the folder object itself is not used.
            WinFitFolder();
            DetailConfigForm form = new DetailConfigForm();
            DataGridView switches = null, filters = null;
            // The grids sit inside container controls, and Close is posted with BeginInvoke so
            // that it runs after this handler returns; the asserts after the call rely on this
            // handler having run.
            form.Shown += (s, e) =>
            {
                switches = ((Control)Field(form, "gridControlConfigSwitches")).Controls.OfType<DataGridView>().Single();
                filters = ((Control)Field(form, "gridControlProductGroups")).Controls.OfType<DataGridView>().Single();
                form.BeginInvoke(new Action(form.Close));
            };

            form.ShowConfigFlagsForAllPartners(new[] { new Config("RDE", "Vellalor Deutschland"), new Config("RIT", "Vellalor Italia") }.ToList(), "WinFit");

            // One grid row is expected per public ConfigSwitches field marked with
            // ConfigSwitchAttribute.
            int switchCount = typeof(ConfigSwitches).GetFields().Count(f => f.GetCustomAttributes(typeof(ConfigSwitchAttribute), false).Any());
            Assert.Equal(switchCount, switches.Rows.Count);
            // Three fixed columns come first, then one value column per partner code, in the order
            // the partners were passed.
            Assert.Equal(new[] { "Category", "Name", "Description", "RDE", "RIT" }, switches.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // Single fails if a switch name is missing or appears twice.
            DataGridViewRow Row(string name) => switches.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == name);
            // Columns 3 and 4 are RDE and RIT, so insurance is on for RDE and off for RIT.
            Assert.Equal(new object[] { true, false }, new[] { Row("insurance").Cells[3].Value, Row("insurance").Cells[4].Value });
            Assert.Equal(ConfigCategory.General, Row("insurance").Cells[0].Value);
            Assert.IsType<DataGridViewCheckBoxCell>(Row("insurance").Cells[3]);
            Assert.IsType<DataGridViewTextBoxCell>(Row("contactPhone").Cells[3]);
            DataGridViewComboBoxCell plusCard = Assert.IsType<DataGridViewComboBoxCell>(Row("plusCardType").Cells[4]);
            Assert.Equal("Disabled", plusCard.Value);
            Assert.Contains("NameField", plusCard.Items.Cast<string>());
            // The product-group grid has one row per partner, keyed by code in the first cell.
            Assert.Equal(new[] { "RDE", "RIT" }, filters.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            Assert.Contains("Vellalor Perfection", (string)filters.Rows[0].Cells[1].Value);
        }
    }
}
