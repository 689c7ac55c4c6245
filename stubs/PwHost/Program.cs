// Stand-in of the host program (polyworks.exe): a main window, the plug-ins of its plugins folder
// and MSCL macros run against the in-memory host of the MsclEngine stand-in.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MsclEngine;
using MsclEngine.Host;

namespace PwHost
{
    /// <summary>
    /// Start of the stand-in host: <c>polyworks.exe [macro.pwmacro ...]</c> runs the macro files
    /// given, then exits; without files it reads MSCL lines at its prompt until "exit" or the
    /// end of input.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            var exe = Assembly.GetExecutingAssembly().Location;
            MsclHost.Version = new Version(FileVersionInfo.GetVersionInfo(exe).FileVersion);
            // Windows' %ProgramFiles% and %ProgramData%, unset elsewhere: folders of the installation.
            string root = Path.GetDirectoryName(Path.GetDirectoryName(exe));
            foreach (string folder in new[] { "ProgramFiles", "ProgramData" })
            {
                if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(folder)))
                    Environment.SetEnvironmentVariable(folder, Path.Combine(root, folder));
            }
            Directory.CreateDirectory(Mscl.PwSystemvariables.GetUserConfigPath());
            MsclHost.CommandEchoed += line => Console.WriteLine("  | " + line);
            MsclHost.TextEchoed += text => Console.WriteLine("  " + text);
            MsclHost.ErrorReported += message => Console.Error.WriteLine("ERROR: " + message);

            Application.EnableVisualStyles();
            var mainWindow = new MainWindow(args);
            Application.Run(mainWindow);
            return mainWindow.Failed ? 1 : 0;
        }
    }
}
