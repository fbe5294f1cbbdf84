// Example installer: does the part of the product's installer (a host these machines lack)
// that calls the setup actions, on the folder given as the first argument.
using System;
using ElteTro.ClientSetup;

namespace SetupExample
{
    static class Program
    {
        static void Main(string[] args)
        {
            string path = args[0];
            DefaultSetupActions.ModifyRegistrySoftwareHouse(path);
            Console.WriteLine("ModifyRegistrySoftwareHouse: " + path);
            DefaultSetupActions.RegisterAssemblies(path);
            Console.WriteLine("RegisterAssemblies: " + path);
            DefaultSetupActions.SetDirectoryRights(path);
            Console.WriteLine("SetDirectoryRights: " + path);
            DefaultSetupActions.DetailPrint(IntPtr.Zero, "Setup done: " + path);
            Console.WriteLine("DetailPrint: Setup done: " + path);
        }
    }
}
