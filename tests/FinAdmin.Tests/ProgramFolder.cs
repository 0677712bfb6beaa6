/*
 * Under the test host, Application.ExecutablePath (Mono takes it from the first command-line argument)
 * names the SDK's testhost. UseFinAdminExe makes it name FinAdmin.exe in the tests' output folder,
 * where the build puts FinAdmin.exe and its Temp folder, so code that reads and writes files beside
 * the program works there. Mono only.
 */
using System;
using System.Runtime.InteropServices;

namespace FinAdmin.Tests
{
    internal static class ProgramFolder
    {
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public static void UseFinAdminExe()
        {
            string[] args = Environment.GetCommandLineArgs();
            args[0] = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FinAdmin.exe");
            mono_runtime_set_main_args(args.Length, args);
        }
    }
}
