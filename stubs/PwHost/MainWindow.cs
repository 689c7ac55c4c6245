// Stand-in of the host program (polyworks.exe): its main window, which loads the plug-ins and runs the macros.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MsclEngine.Host;
using MsclEngine.Plugin;

namespace PwHost
{
    /// <summary>
    /// The host's main window. Once shown it loads the plug-ins from the plugins folder beside the
    /// exe's folder, then runs the macro files (or the prompt); it unloads the plug-ins when it closes.
    /// </summary>
    public class MainWindow : Form
    {
        private readonly string[] _macroFiles;
        private readonly List<IPlugin> _plugins = new List<IPlugin>();
        private readonly ListBox _history = new ListBox { Dock = DockStyle.Fill };

        public MainWindow(string[] macroFiles)
        {
            _macroFiles = macroFiles;
            Text = "PolyWorks (stand-in host)";
            Width = 800;
            Height = 500;
            Controls.Add(_history);
            MsclHost.CommandEchoed += line => _history.Items.Add(line);
        }

        /// <summary>
        /// Whether a plug-in failed to load or a macro line failed.
        /// </summary>
        public bool Failed { get; private set; }

        /// <summary>
        /// The folder the plug-ins are loaded from: "plugins" beside the folder of the exe.
        /// </summary>
        public static string PluginDir =>
            Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)), "plugins");

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LoadPlugins();
            // The macros start after the message loop has run the plug-ins' delayed start-up.
            var start = new System.Windows.Forms.Timer { Interval = 200 };
            start.Tick += (s, a) =>
            {
                start.Stop();
                if (_macroFiles.Length > 0)
                {
                    foreach (string file in _macroFiles)
                        RunMacroFile(file);
                    Close();
                }
                else
                {
                    new Thread(Prompt) { IsBackground = true }.Start();
                }
            };
            start.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (var plugin in _plugins)
            {
                try
                {
                    plugin.Unload();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine($"Unloading {plugin.GetType().FullName} failed: {ex}");
                }
            }
            base.OnFormClosed(e);
        }

        #region plug-ins

        private void LoadPlugins()
        {
            if (!Directory.Exists(PluginDir))
                return;
            AppDomain.CurrentDomain.AssemblyResolve += (s, a) =>
            {
                string file = Path.Combine(PluginDir, new AssemblyName(a.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            foreach (string dll in Directory.GetFiles(PluginDir, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(dll).GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray(); // e.g. WPF types Mono cannot load
                }
                catch (Exception)
                {
                    continue; // not a .NET assembly
                }
                foreach (var type in types.Where(IsPlugin))
                {
                    Console.WriteLine("Loading plug-in " + type.FullName);
                    try
                    {
                        var plugin = (IPlugin)Activator.CreateInstance(type);
                        if (plugin.Load(this))
                            _plugins.Add(plugin);
                        else
                            Fail("plug-in " + type.FullName + " did not load");
                    }
                    catch (Exception ex)
                    {
                        Fail("plug-in " + type.FullName + ": " + ex);
                    }
                }
            }
        }

        private static bool IsPlugin(Type type)
        {
            try
            {
                return type.IsClass && !type.IsAbstract && typeof(IPlugin).IsAssignableFrom(type);
            }
            catch (TypeLoadException)
            {
                return false; // a type whose base cannot load here, e.g. a WPF one under Mono
            }
        }

        #endregion

        #region macros

        /// <summary>
        /// Runs a macro file line by line, printing each command's result; stops at the first failing line.
        /// </summary>
        private void RunMacroFile(string file)
        {
            Console.WriteLine("Macro " + file);
            if (!File.Exists(file))
            {
                Fail("macro not found: " + file);
                return;
            }
            foreach (string line in File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                if (!RunLine(line))
                    return;
            }
        }

        private bool RunLine(string line)
        {
            Console.WriteLine("> " + line);
            bool ok = MsclHost.Execute(line, MsclEngine.CommandBase.ExecutionOptions.ReturnNoSucceedFalse);
            if (ok)
                Console.WriteLine("  OK");
            else
                Fail(line + ": " + MsclHost.LastError);
            return ok;
        }

        private void Prompt()
        {
            while (true)
            {
                Console.Write("MSCL> ");
                string line = Console.ReadLine();
                if (line == null || line.Trim() == "exit")
                    break;
                if (line.Trim().Length > 0)
                    Invoke(new Action(() => RunLine(line.Trim())));
            }
            BeginInvoke(new Action(Close));
        }

        private void Fail(string message)
        {
            Failed = true;
            Console.Error.WriteLine("FAILED: " + message);
        }

        #endregion
    }
}
