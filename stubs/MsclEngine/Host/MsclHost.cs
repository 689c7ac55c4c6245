// Stand-in of the host program: it runs MSCL text against the in-memory workspace (HostWorkspace).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using MsclEngine.COM;
using MsclEngine.Services;
using static MsclEngine.CommandBase;

namespace MsclEngine.Host
{
    /// <summary>
    /// The stand-in host's macro interpreter. MSCL text is run line by line; a line is
    /// <c>WORD WORD ... [( arg, arg, ... )]</c>, empty lines and lines starting with '#' are skipped.
    /// An argument is a string <c>"text"</c> (no escapes), a number, a list <c>{ "a", "b" }</c>,
    /// <c>$name</c> (a variable's value; <c>$1</c>, <c>$2</c>, ... are the arguments of the running
    /// macro; <c>$_TEMP_PATH</c>, <c>$_USERCONFIG_PATH</c> are system variables) or a bare word
    /// (the name of a variable a GET command writes). The first failing line ends the run.
    /// <para>
    /// Host commands: DECLARE ( name[, value] ); MACRO EXEC ( "file"[, "arg", ...] ); MACRO ECHO ( "text" );
    /// FILE OPEN_PROJECT IN_PWK ( "project", "file.pwk" ); PIECE NEW;
    /// PROJECT UPDATE_AUTO UPDATE ( On|Off ); PROJECT PROPERTIES NAME|WORKSPACE_FILENAME GET ( var );
    /// WINDOW REFRESH ( On|Off, On|Off[, On|Off] ); TREEVIEW REFRESH ( On|Off );
    /// TREEVIEW OBJECT SELECT NONE; TREEVIEW DATA SELECT ALL; EDIT OBJECT DELETE;
    /// FILE IMPORT_DATA 3D DIGITIZED DATASET_LINE_SCAN ( { files }, "format"[, options] );
    /// FILE IMPORT_DATA POLYGONAL_MODEL ( { files }, "format" ); FILE IMPORT_REFERENCE NURBS JT ( { files } );
    /// TREEVIEW REFERENCE COUNT GET ( var ) / SELECT ( index ) / NAME ( index, "name" );
    /// ALIGN TRANSFORM USING_MATRIX CREATE_FROM_FILE SELECTED_OBJECTS ( "file" );
    /// MEASURE CONTROL CUSTOM_PROPERTY ADD ( { names } ) / GET ( "feature", "control", "name", var );
    /// ALIGN RPS ( safetyFactor, On|Off ); MEASURE EXTRACT ( "mode" ) (the stand-in's data lies
    /// on the nominals: every feature's measured values become its nominal ones);
    /// CONFIG FOLDER USER_CONFIGURATION GET ( var ). Any other name is looked up in
    /// <see cref="CommandCenter"/> (the commands plug-ins registered).
    /// </para>
    /// <para>
    /// A name found in neither, unless its first word is that of a plug-in command, is an option
    /// of the host's configuration: <c>NAME ( values )</c> sets it, <c>NAME GET ( inputs, variables )</c>
    /// reads the values of the last setting that holds the inputs (a list value is kept as "a,b").
    /// </para>
    /// </summary>
    public static class MsclHost
    {
        #region host state

        /// <summary>
        /// The host's version; its major names the user configuration subfolder.
        /// </summary>
        public static Version Version { get; set; } = new Version(23, 0);

        /// <summary>
        /// The host's user configuration folder (CONFIG FOLDER USER_CONFIGURATION GET).
        /// </summary>
        public static string UserConfigurationFolder { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "InnovMetric", "PolyWorks");

        /// <summary>
        /// The system variables, by name without '$'.
        /// </summary>
        public static IDictionary<string, string> SystemVariables => new Dictionary<string, string>
        {
            ["_TEMP_PATH"] = Path.GetTempPath(),
            ["_USERCONFIG_PATH"] = Path.Combine(UserConfigurationFolder, ".innovmetric." + Version.Major),
        };

        /// <summary>Names of the custom properties defined for measurement controls.</summary>
        public static HashSet<string> ControlPropertyNames { get; } = new HashSet<string>();

        /// <summary>The host's configuration options: by name, every setting's values in order.</summary>
        public static Dictionary<string, List<List<string>>> Options { get; } =
            new Dictionary<string, List<List<string>>>(StringComparer.OrdinalIgnoreCase);

        private static bool _dataSelected;
        private static int _selectedReference;

        [ThreadStatic]
        private static Stack<string[]> _macroArguments;

        #endregion

        #region events

        /// <summary>
        /// A command line the host echoes to its command history (when <see cref="Mscl.ShowCommandHistory"/>
        /// is on or the command is run with MACRORECORD, and not Silent).
        /// </summary>
        public static event Action<string> CommandEchoed;

        /// <summary>
        /// A text a macro writes to the host's macro output (MACRO ECHO).
        /// </summary>
        public static event Action<string> TextEchoed;

        /// <summary>
        /// An error the host reports (unless the command is run Silent or ReturnNoSucceedFalse).
        /// </summary>
        public static event Action<string> ErrorReported;

        /// <summary>
        /// The message of the last failure.
        /// </summary>
        public static string LastError { get; private set; }

        #endregion

        #region execution

        /// <summary>
        /// Runs MSCL text, one command a line, stopping at the first failing line.
        /// </summary>
        /// <param name="context">text put before a reported error message</param>
        /// <returns>true if every line succeeded</returns>
        public static bool Execute(string mscl, ExecutionOptions options = ExecutionOptions.None, string context = null)
        {
            try
            {
                RunLines(mscl.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None), options, null);
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                if ((options & (ExecutionOptions.ReturnNoSucceedFalse | ExecutionOptions.Silent)) == 0)
                    ErrorReported?.Invoke(string.IsNullOrEmpty(context) ? ex.Message : context + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Value of a variable (name without '$'): a macro argument ("1", "2", ...), a system
        /// variable or a macro variable; null if undefined.
        /// </summary>
        public static string GetVariable(string name)
        {
            var macroArgs = _macroArguments?.Count > 0 ? _macroArguments.Peek() : null;
            if (macroArgs != null && int.TryParse(name, out int i))
                return i >= 1 && i <= macroArgs.Length ? macroArgs[i - 1] : null;
            if (SystemVariables.TryGetValue(name, out var value) || HostWorkspace.Variables.TryGetValue(name, out value))
                return value;
            return null;
        }

        /// <param name="source">macro file the lines come from, named with the line number in an error; null for none</param>
        private static void RunLines(IEnumerable<string> lines, ExecutionOptions options, string source)
        {
            int lineNo = 0;
            foreach (string raw in lines)
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                HostWorkspace.CommandHistory.Add(line);
                if ((Mscl.ShowCommandHistory || options.HasFlag(ExecutionOptions.MACRORECORD)) && !options.HasFlag(ExecutionOptions.Silent))
                    CommandEchoed?.Invoke(line);

                try
                {
                    MsclParser.Parse(line, GetVariable, out string name, out var args);
                    var call = new Call(name, args);
                    if (HostCommands.TryGetValue(name, out var hostCommand))
                        hostCommand(call, options);
                    else if (CommandCenter.Find(name) is CComCmd pluginCommand)
                        RunPluginCommand(pluginCommand, call);
                    else
                        RunOption(call);
                }
                catch (Exception ex) when (source != null)
                {
                    throw new MsclException($"{source}({lineNo}): {ex.Message}");
                }
            }
        }

        private static void RunPluginCommand(CComCmd cmd, Call call)
        {
            var parameters = cmd.CommandInfo.GetParamsInfo();
            call.Count(parameters.Length);
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                if (!parameters[i].IsInputParam())
                    continue;
                values[i] = parameters[i].IsIntParam ? call.Int(i)
                          : parameters[i].IsDoubleParam ? call.Double(i)
                          : (object)call.Str(i);
            }
            if (!cmd.Execute(values))
                throw new MsclException(call.Name + " failed");
            for (int i = 0; i < parameters.Length; i++)
            {
                if (!parameters[i].IsInputParam())
                    call.Out(i, Convert.ToString(values[i], CultureInfo.InvariantCulture));
            }
        }

        private static void RunOption(Call call)
        {
            string firstWord = call.Name.Split(' ')[0];
            if (CommandCenter.Commands.Any(c => CommandCenter.Normalize(c.CmdNameGet()).Split(' ')[0].Equals(firstWord, StringComparison.OrdinalIgnoreCase)))
                throw new MsclException("unknown command " + call.Name);
            var values = call.Args.Select(a => a.Value ?? string.Join(",", a.Items)).ToList();
            if (!call.Name.EndsWith(" GET", StringComparison.OrdinalIgnoreCase))
            {
                (Options.TryGetValue(call.Name, out var settings) ? settings : Options[call.Name] = new List<List<string>>()).Add(values);
                return;
            }

            string option = call.Name.Substring(0, call.Name.Length - 4);
            var inputs = call.Args.Where(a => !a.IsWord).Select(a => a.Value).ToList();
            var outputs = Enumerable.Range(0, call.Args.Count).Where(i => call.Args[i].IsWord).ToList();
            if (Options.TryGetValue(option, out var set))
            {
                foreach (var setting in Enumerable.Reverse(set).Where(v => v.Count == call.Args.Count))
                {
                    var rest = setting.ToList();
                    if (inputs.All(rest.Remove))
                    {
                        for (int i = 0; i < outputs.Count; i++)
                            call.Out(outputs[i], rest[i]);
                        return;
                    }
                }
            }
            throw new MsclException("unknown command or option never set: " + option);
        }

        #endregion

        #region host commands

        private static readonly Dictionary<string, Action<Call, ExecutionOptions>> HostCommands =
            new Dictionary<string, Action<Call, ExecutionOptions>>(StringComparer.OrdinalIgnoreCase)
        {
            ["DECLARE"] = (c, o) =>
            {
                c.Count(1, 2);
                HostWorkspace.Variables[c.Word(0)] = c.Args.Count > 1 ? c.Str(1) : "";
            },
            ["MACRO ECHO"] = (c, o) =>
            {
                c.Count(1);
                TextEchoed?.Invoke(c.Str(0));
            },
            ["MACRO EXEC"] = (c, o) =>
            {
                c.Count(1, int.MaxValue);
                string file = c.Str(0);
                if (!File.Exists(file))
                    throw new MsclException("macro not found: " + file);
                var lines = File.ReadAllLines(file);
                (_macroArguments ?? (_macroArguments = new Stack<string[]>())).Push(c.Args.Skip(1).Select(a => a.Value).ToArray());
                try
                {
                    RunLines(lines, o, Path.GetFileName(file));
                }
                finally
                {
                    _macroArguments.Pop();
                }
            },
            ["FILE OPEN_PROJECT IN_PWK"] = (c, o) =>
            {
                c.Count(2);
                if (!File.Exists(c.Str(1)))
                    throw new MsclException("workspace not found: " + c.Str(1));
                HostWorkspace.WorkspaceFile = c.Str(1);
                HostWorkspace.ProjectName = c.Str(0);
            },
            ["PIECE NEW"] = (c, o) =>
            {
                c.Count(0);
                HostWorkspace.Scans.Clear();
                HostWorkspace.Features.ForEach(f => f.Measured.Clear());
            },
            ["PROJECT UPDATE_AUTO UPDATE"] = (c, o) => c.OnOff(1, 1),
            ["WINDOW REFRESH"] = (c, o) => c.OnOff(2, 3),
            ["TREEVIEW REFRESH"] = (c, o) => c.OnOff(1, 1),
            ["PROJECT PROPERTIES NAME GET"] = (c, o) => c.OutOnly(HostWorkspace.ProjectName),
            ["PROJECT PROPERTIES WORKSPACE_FILENAME GET"] = (c, o) => c.OutOnly(HostWorkspace.WorkspaceFile ?? ""),
            ["CONFIG FOLDER USER_CONFIGURATION GET"] = (c, o) => c.OutOnly(UserConfigurationFolder),
            ["TREEVIEW OBJECT SELECT NONE"] = (c, o) =>
            {
                c.Count(0);
                HostWorkspace.Features.ForEach(f => f.Selected = false);
                _dataSelected = false;
            },
            ["TREEVIEW DATA SELECT ALL"] = (c, o) =>
            {
                c.Count(0);
                _dataSelected = true;
            },
            ["EDIT OBJECT DELETE"] = (c, o) =>
            {
                c.Count(0);
                HostWorkspace.Features.RemoveAll(f => f.Selected);
                if (_dataSelected)
                    HostWorkspace.Scans.Clear();
                _dataSelected = false;
            },
            ["FILE IMPORT_DATA 3D DIGITIZED DATASET_LINE_SCAN"] = (c, o) =>
            {
                c.Count(2, 4);
                HostWorkspace.Scans.AddRange(c.Files(0));
            },
            ["FILE IMPORT_DATA POLYGONAL_MODEL"] = (c, o) =>
            {
                c.Count(2);
                HostWorkspace.Scans.AddRange(c.Files(0));
            },
            ["FILE IMPORT_REFERENCE NURBS JT"] = (c, o) =>
            {
                c.Count(1);
                HostWorkspace.References.AddRange(c.Files(0));
            },
            ["TREEVIEW REFERENCE COUNT GET"] = (c, o) => c.OutOnly(HostWorkspace.References.Count.ToString(CultureInfo.InvariantCulture)),
            ["TREEVIEW REFERENCE SELECT"] = (c, o) =>
            {
                c.Count(1);
                _selectedReference = c.ReferenceIndex(0);
            },
            ["TREEVIEW REFERENCE NAME"] = (c, o) =>
            {
                c.Count(2);
                c.ReferenceIndex(0);
                c.Str(1);
            },
            ["ALIGN TRANSFORM USING_MATRIX CREATE_FROM_FILE SELECTED_OBJECTS"] = (c, o) =>
            {
                c.Count(1);
                if (!File.Exists(c.Str(0)))
                    throw new MsclException("matrix file not found: " + c.Str(0));
                if (_selectedReference == 0)
                    throw new MsclException("no object selected");
            },
            ["ALIGN RPS"] = (c, o) =>
            {
                c.Count(2);
                c.Double(0);
                c.OnOff(2, 2, 1);
                c.RequireData();
            },
            ["MEASURE EXTRACT"] = (c, o) =>
            {
                c.Count(1);
                c.RequireData();
                foreach (var feature in HostWorkspace.Features)
                {
                    foreach (var nominal in feature.Nominal)
                        feature.Measured[nominal.Key] = nominal.Value;
                }
            },
            ["MEASURE CONTROL CUSTOM_PROPERTY ADD"] = (c, o) =>
            {
                c.Count(1);
                ControlPropertyNames.UnionWith(c.List(0));
            },
            ["MEASURE CONTROL CUSTOM_PROPERTY GET"] = (c, o) =>
            {
                // The value of a control's property is kept in the feature's custom properties
                // under "control:property".
                c.Count(4);
                var feature = HostWorkspace.FindFeature(c.Str(0)) ?? throw new MsclException("no feature " + c.Str(0));
                if (!ControlPropertyNames.Contains(c.Str(2)))
                    throw new MsclException("no control custom property " + c.Str(2));
                feature.CustomProperties.TryGetValue(c.Str(1) + ":" + c.Str(2), out var value);
                c.Out(3, value ?? "");
            },
        };

        /// <summary>
        /// The arguments of one command line, with checks that throw the host's error.
        /// </summary>
        private class Call
        {
            public Call(string name, List<MsclArg> args)
            {
                Name = name;
                Args = args;
            }

            public string Name { get; }
            public List<MsclArg> Args { get; }

            public void Count(int n) => Count(n, n);

            public void Count(int min, int max)
            {
                if (Args.Count < min || Args.Count > max)
                    throw new MsclException($"{Name}: wrong number of arguments ({Args.Count})");
            }

            public string Str(int i) => Args[i].Value ?? throw new MsclException($"{Name}: argument {i + 1} must not be a list");

            public string Word(int i) => Args[i].IsWord ? Args[i].Value : throw new MsclException($"{Name}: argument {i + 1} must be a variable name");

            public int Int(int i) => int.TryParse(Str(i), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v)
                ? v : throw new MsclException($"{Name}: argument {i + 1} must be an integer");

            public double Double(int i) => double.TryParse(Str(i), NumberStyles.Float, CultureInfo.InvariantCulture, out double v)
                ? v : throw new MsclException($"{Name}: argument {i + 1} must be a number");

            public List<string> List(int i) => Args[i].Items ?? new List<string> { Args[i].Value };

            public void Out(int i, string value) => HostWorkspace.Variables[Word(i)] = value;

            public void OutOnly(string value)
            {
                Count(1);
                Out(0, value);
            }

            /// <summary>The files of a list argument; each must exist.</summary>
            public List<string> Files(int i)
            {
                var files = List(i);
                var missing = files.FirstOrDefault(f => !File.Exists(f));
                return missing == null ? files : throw new MsclException("file not found: " + missing);
            }

            public int ReferenceIndex(int i)
            {
                int index = Int(i);
                return index >= 1 && index <= HostWorkspace.References.Count
                    ? index : throw new MsclException($"{Name}: no reference {index}");
            }

            public void RequireData()
            {
                if (HostWorkspace.Scans.Count == 0)
                    throw new MsclException($"{Name}: no data");
            }

            /// <summary>Checks the count and that the arguments from <paramref name="first"/> on are "On" or "Off".</summary>
            public void OnOff(int min, int max, int first = 0)
            {
                Count(min, max);
                if (Args.Skip(first).Any(a => !string.Equals(a.Value, "On", StringComparison.OrdinalIgnoreCase) &&
                                  !string.Equals(a.Value, "Off", StringComparison.OrdinalIgnoreCase)))
                    throw new MsclException($"{Name}: \"On\" or \"Off\" expected");
            }
        }

        #endregion
    }
}
