using System;
using System.Windows.Forms;
using ClientConfigurationChooser;

namespace ElteTro.OrderEntry.Config
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With arguments the setting is applied directly and the window never opens.
            if (args != null && args.Length > 0)
            {
                string path = "";
                bool overwriteLang = false;
                string project = "winfit";

                // Positional: args[1] is the config path, args[2] the project;
                // "overwriteLang" can appear at any position, but is only looked for when at least
                // two arguments are given.
                if(args.Length > 1)
                {
                    path = args[1];

                    if (args.Length > 2)
                    {
                        project = args[2];
                    }

                    foreach (string arg in args)
                    {
                        if (arg == "overwriteLang")
                        {
                            overwriteLang = true;
                            break;
                        }
                    }
                }

                // The first argument is always the partner code.
                ConfigChooser.Choose(args[0], path, overwriteLang, project, false);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ConfigChooserForm());
        }        
    }
}
