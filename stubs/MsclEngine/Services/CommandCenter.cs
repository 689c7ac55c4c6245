// Stand-in of the host's macro API (MsclEngine): the host's registry of plug-in commands.
using System;
using System.Collections.Generic;
using System.Linq;
using MsclEngine.COM;

namespace MsclEngine.Services
{
    /// <summary>
    /// The commands that plug-ins registered with the host. The host looks a macro line's command
    /// name up here when it is none of its own commands.
    /// </summary>
    public static class CommandCenter
    {
        private static readonly List<CComCmd> _commands = new List<CComCmd>();

        /// <summary>
        /// The registered commands, in the order of registration.
        /// </summary>
        public static IEnumerable<CComCmd> Commands => _commands.ToArray();

        /// <summary>
        /// Adds a command; a command of the same name is replaced.
        /// </summary>
        public static void Register(CComCmd command)
        {
            Unregister(command.CmdNameGet());
            _commands.Add(command);
        }

        public static void Unregister(string name) => _commands.RemoveAll(c => Matches(c, name));

        /// <summary>
        /// The command of that name (case and spacing ignored), or null.
        /// </summary>
        public static CComCmd Find(string name) => _commands.FirstOrDefault(c => Matches(c, name));

        private static bool Matches(CComCmd c, string name) =>
            string.Equals(Normalize(c.CmdNameGet()), Normalize(name), StringComparison.OrdinalIgnoreCase);

        internal static string Normalize(string name) =>
            string.Join(" ", name.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
    }
}
