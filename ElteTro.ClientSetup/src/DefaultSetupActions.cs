using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ElteTro.ClientSetup
{
    /// <summary>
    /// Setup helpers called with a target path or, for DetailPrint, the window handle of a list
    /// view used as a progress log; each method works independently, so no call order is needed
    /// between them.
    /// </summary>
    public class DefaultSetupActions
    {
        /// <summary>
        /// Overload used for messages whose parameters are plain integers, such as getting the item
        /// count or scrolling.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Overload that passes an LVITEM by reference, so the list view can read the item
        /// structure during the call.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, ref LVITEM lParam);

        /// <summary>
        /// Field order mirrors the Win32 list view item structure, so sequential layout is required
        /// for the marshalled copy to line up; CharSet.Auto marshals pszText as a Unicode string on
        /// Windows NT-based systems.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct LVITEM
        {
            public int mask;
            public int iItem;
            public int iSubItem;
            public int state;
            public int stateMask;
            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
            public string pszText;
            public int cchTextMax;
            public int iImage;
            public IntPtr lParam;
        }

        /// <summary>
        /// List view message numbers are offsets from LVM_FIRST; LVM_FIRST + 77 is the Unicode
        /// insert-item message, matching the Unicode text marshalled by CharSet.Auto.
        /// </summary>
        private const int LVM_FIRST = 0x1000;
        private const int LVM_GETITEMCOUNT = (LVM_FIRST + 4);
        private const int LVM_INSERTITEM = (LVM_FIRST + 77);
        private const int LVM_SCROLL = (LVM_FIRST + 20);
        private const int LVIF_TEXT = 0x0001;
        private const int LVIS_FOCUSED = 0x0001;

        /// <summary>
        /// Appends one text line to the list view and scrolls it; any failure, such as an invalid
        /// handle, is swallowed so logging never stops the setup.
        /// </summary>
        public static void DetailPrint(IntPtr hWndDetail, string entry)
        {
            try
            {
                // An index past the last item makes the list view add the new row at the end; for
                // example, with 5 rows the index is 6 and the row lands at position 5.
                int iItem = SendMessage(hWndDetail, LVM_GETITEMCOUNT, 0, 0) + 1;

                LVITEM li = new LVITEM();
                li.iItem = iItem;
                li.pszText = entry;
                li.mask = LVIF_TEXT;
                li.stateMask = LVIS_FOCUSED;
                li.state = LVIS_FOCUSED;
                SendMessage(hWndDetail, LVM_INSERTITEM, 0, ref li);
                // LVM_SCROLL takes the horizontal amount in wParam and the vertical amount in
                // lParam, so this scrolls 12 pixels down and 0 across.
                SendMessage(hWndDetail, LVM_SCROLL, 0, 12);
            }
            catch {}
        }

        public static void RegisterAssemblies(string path)
        {
            // ngen.exe is taken from the directory of the runtime running this code.
            string ngen = Path.Combine(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(), "ngen.exe");
            Process p = new Process();
            p.StartInfo.FileName = ngen;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            foreach (var f in Directory.GetFiles(path, "*.exe"))
            {
                // The match is on the lower-cased full path, so a folder name containing one of
                // these words also matches every exe inside it.
                if (f.ToLower().Contains("winonline") || f.ToLower().Contains("winfit") || f.ToLower().Contains("unifit"))
                {
                    // One Process object is reused: each start waits for exit before the next
                    // file's arguments are set, so ngen runs one file at a time.
                    p.StartInfo.Arguments = "install \"" + f + "\"";
                    p.Start();
                    p.WaitForExit();
                }
            }
            p.Dispose();
        }

        public static void SetDirectoryRights(string path)
        {
            try
            {
                // S-1-5-32-545 is the well-known SID of the built-in Users group, so local users
                // get Modify on the folder tree.
                AddDirectorySecurity(path, path, @"S-1-5-32-545", FileSystemRights.Modify, AccessControlType.Allow);
            }
            catch (Exception ex)
            {
                File.WriteAllText(path + @"\SetDirectoryRights.log", ex.Message);
            }
        }

        public static void ModifyRegistrySoftwareHouse(string path)
        {
            try
            {
                using (RegistryKey openKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\IPRO\Config", false))
                {
                    if (openKey != null)
                    {
                        // ExePath is joined to the file name without a separator, so the value
                        // must already end with a backslash, as in D:\IPro\ giving
                        // D:\IPro\IProWin.ini.
                        string subKeyValue = openKey.GetValue("ExePath") as string;
                        if (subKeyValue != null && File.Exists(subKeyValue + "IProWin.ini"))
                        {
                            string inicontent = File.ReadAllText(subKeyValue + "IProWin.ini", System.Text.Encoding.Default);
                            // Case-insensitive, so a line such as Dir=C:\WinFit\data becomes
                            // Dir=E:\Apps\data when path is E:\Apps.
                            inicontent = Regex.Replace(inicontent, @"c\:\\winfit", path, RegexOptions.IgnoreCase);
                            File.WriteAllText(subKeyValue + "IProWin.ini", inicontent, System.Text.Encoding.Default);
                        }
                        openKey.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                File.WriteAllText(path + @"\ModifyRegistrySoftwareHouse.log", ex.Message);
            }
        }

        /// <summary>
        /// path is only the folder that receives the error log; DirectoryName moves down the tree
        /// as the method recurses depth-first, fixing subfolders before their parent.
        /// </summary>
        private static void AddDirectorySecurity(string path, string DirectoryName, string Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            try
            {
                // Create a new DirectoryInfo object.
                DirectoryInfo dInfo = new DirectoryInfo(DirectoryName);
                foreach (var subFolder in dInfo.GetDirectories())
                {
                    AddDirectorySecurity(path, subFolder.FullName, Account, Rights, ControlType);
                }
                // Get a DirectorySecurity object that represents the current directory’s security settings.
                DirectorySecurity dSecurity = dInfo.GetAccessControl();

                // Parsing the SID string avoids depending on the localized name of the account.
                var sid = new SecurityIdentifier(Account);

                // Add the FileSystemAccessRule to the security settings.
                dSecurity.AddAccessRule(new FileSystemAccessRule(sid, Rights, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, ControlType));
                // Set the new access settings
                dInfo.SetAccessControl(dSecurity);

                foreach (var file in dInfo.GetFiles())
                {
                    FileSecurity fSecurity = file.GetAccessControl();
                    sid = new SecurityIdentifier(Account);
                    // Files get an explicit rule with no inheritance flags, because inheritance
                    // flags are only valid on containers.
                    fSecurity.AddAccessRule(new FileSystemAccessRule(sid, Rights, ControlType));
                    file.SetAccessControl(fSecurity);
                }
            }
            catch (Exception ex)
            {
                // Each failure overwrites the same log, so only the latest message remains; a
                // failing subfolder is caught in its own call, so its siblings and parent are
                // still processed.
                File.WriteAllText(path + @"\AddDirectorySecurity.log", ex.Message);
            }
        }

        /// <summary>
        /// Removes the directory security
        /// </summary>
        /// <param name="DirectoryName">The directory name</param>
        /// <param name="Account">The account</param>
        /// <param name="Rights">The rights</param>
        /// <param name="ControlType">The control type</param>
        private static void RemoveDirectorySecurity(string DirectoryName, string Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            // Create a new DirectoryInfo object.
            DirectoryInfo dInfo = new DirectoryInfo(DirectoryName);
            // Get a DirectorySecurity object that represents the current directory’s security settings.
            DirectorySecurity dSecurity = dInfo.GetAccessControl();

            // Remove the FileSystemAccessRule from the security settings.
            dSecurity.RemoveAccessRule(new FileSystemAccessRule(Account, Rights, ControlType));

            // Set the new access settings
            dInfo.SetAccessControl(dSecurity);
        }
    }
}
