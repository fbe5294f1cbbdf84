/*
 * Tests for DefaultSetupActions that run each action against a fresh temporary folder and the
 * current user's registry. Each test then checks what the action left behind: the rewritten ini
 * file, the ngen log in the runtime directory, or the directory-security log. Parallel runs are
 * turned off because the tests share one registry key and one runtime-directory log.
 */
using System;
using System.IO;
using System.Linq;
using ElteTro.ClientSetup;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SetupActionsTests
    {
        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no dashes, so every call gets its own folder
            // and no test sees another's files.
            string path = Path.Combine(Path.GetTempPath(), "setup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void ModifyRegistrySoftwareHouse_PointsIniAtInstallFolder_AndLeavesItWithoutExePath()
        {
            string iniFolder = NewFolder() + "/";
            File.WriteAllText(iniFolder + "IProWin.ini", "[Paths]\nData=C:\\WinFit\\data\nExe=c:\\WINFIT\\winfit.exe\n");
            // ExePath is removed first, so the first call finds no folder to read, and the ini
            // file in the temporary folder must keep its original Data path.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\IPRO\Config"))
                key.DeleteValue("ExePath", false);

            DefaultSetupActions.ModifyRegistrySoftwareHouse("/opt/shop");
            Assert.Contains("C:\\WinFit\\data", File.ReadAllText(iniFolder + "IProWin.ini"));

            // With ExePath pointing at the folder, the call rewrites the ini:
            // "Data=C:\WinFit\data" becomes "Data=/opt/shop\data", and the mixed-case "c:\WINFIT"
            // prefix of Exe is replaced in the same way.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\IPRO\Config"))
                key.SetValue("ExePath", iniFolder);
            DefaultSetupActions.ModifyRegistrySoftwareHouse("/opt/shop");

            Assert.Equal("[Paths]\nData=/opt/shop\\data\nExe=/opt/shop\\winfit.exe\n", File.ReadAllText(iniFolder + "IProWin.ini"));
        }

        [Fact]
        public void RegisterAssemblies_InstallsOnlyTheClientPrograms()
        {
            string folder = NewFolder();
            foreach (string name in new[] { "WinFit.exe", "WinOnline.exe", "unifit.exe", "Other.exe" })
                File.WriteAllText(Path.Combine(folder, name), "");
            string log = Path.Combine(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(), "ngen.log");

            DefaultSetupActions.RegisterAssemblies(folder);

            // Only lines naming this folder count, so older log entries are ignored, and ordinal
            // sorting puts uppercase 'W' before 'u', matching the expected order; Other.exe must
            // not appear.
            string[] lines = File.ReadAllLines(log).Where(l => l.Contains(folder)).OrderBy(l => l, StringComparer.Ordinal).ToArray();
            Assert.Equal(new[] { "install " + folder + "/WinFit.exe", "install " + folder + "/WinOnline.exe", "install " + folder + "/unifit.exe" }, lines);
        }

        [Fact]
        public void SetDirectoryRights_WritesTheRefusalToTheLog()
        {
            string folder = NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "sub"));

            DefaultSetupActions.SetDirectoryRights(folder);

            // Only a non-empty log is required, not its exact text.
            Assert.NotEqual("", File.ReadAllText(Path.Combine(folder, "AddDirectorySecurity.log")));
        }
    }
}
