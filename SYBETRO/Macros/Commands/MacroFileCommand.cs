using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MsclEngine;
using MsclEngine.COM;
using SYBETRO.Tools.Interfaces;

namespace SYBETRO.Macros.Commands
{
    /// <summary>
    /// A macro file of the plug-in: a runtime macro, registered as the command
    /// "SYBETRO &lt;FILE NAME&gt;", or a sequence macro of the library. Its first line, if a
    /// comment ("# ..."), is its description; a pdf of the same name beside it is its documentation.
    /// </summary>
    public class MacroFileCommand : CComCmd, ILibraryCommandDispatcher
    {
        private readonly string _file;

        public MacroFileCommand(string file, string menuLocation)
            : base("SYBETRO " + Path.GetFileNameWithoutExtension(file).ToUpperInvariant().Replace(' ', '_'),
                   ReadDescription(file), menuLocation, DocumentationFile(file))
        {
            _file = file;
        }

        /// <summary>
        /// One command per *.pwmacro file in the folder and its subfolders (none if it does not
        /// exist), located in the menu by their subfolder.
        /// </summary>
        public static IEnumerable<MacroFileCommand> FromFolder(string dir)
        {
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                return new MacroFileCommand[0];
            return Directory.EnumerateFiles(dir, "*.pwmacro", SearchOption.AllDirectories)
                .Select(f => new MacroFileCommand(f, Properties.Res.plgMnuRuntimeMacrosInfoRoot +
                    Path.ChangeExtension(f.Substring(dir.Length).TrimStart('\\', '/'), null).Replace('\\', '/')))
                .ToList();
        }

        private static string ReadDescription(string file)
        {
            string first = File.ReadLines(file).FirstOrDefault() ?? "";
            return first.StartsWith("#") ? first.TrimStart('#').Trim() : "";
        }

        private static string DocumentationFile(string file)
        {
            string pdf = Path.ChangeExtension(file, ".pdf");
            return File.Exists(pdf) ? pdf : null;
        }

        public override bool Execute(object[] values) => Command.MacroExec(_file).Execute();

        #region ILibraryCommandDispatcher

        public string DisplayName => Path.GetFileNameWithoutExtension(_file);

        public string Description => CmdDescGet();

        public bool HasDocumentation => CommandInfo.DocuFileName != null;

        public void ShowDocumentation() => Process.Start(CommandInfo.DocuFileName);

        public void Do() => Command.MacroExec(_file).Execute(CommandBase.ExecutionOptions.MACRORECORD);

        #endregion
    }
}
