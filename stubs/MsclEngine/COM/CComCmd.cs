// Stand-in of the host's macro API (MsclEngine): an MSCL command a plug-in adds to the host.
using System.Linq;

namespace MsclEngine.COM
{
    /// <summary>
    /// An MSCL command that a plug-in registers with the host
    /// (<see cref="Services.CommandCenter.Register"/>). The host runs it when a macro line names
    /// it, e.g. <c>SYBETRO EXPORT ( "file.csv", "IXVIVAN_CSV", 0 )</c>.
    /// </summary>
    public abstract class CComCmd
    {
        private readonly string _name;
        private readonly string _description;
        private readonly string _menuLocation;

        /// <param name="name">the command's MSCL name, words separated by one space</param>
        /// <param name="description">what the command does, as shown in command lists</param>
        /// <param name="menuLocation">menu path of the command ("Plug-ins/SYBETRO/Export"), or null for none</param>
        /// <param name="docuFileName">its documentation (a pdf file or a help key), or null</param>
        /// <param name="parameters">its parameters, in order</param>
        protected CComCmd(string name, string description, string menuLocation, string docuFileName, params CComParamInfo[] parameters)
        {
            _name = name;
            _description = description;
            _menuLocation = menuLocation;
            CommandInfo = new CComCmdInfo(docuFileName, parameters);
        }

        public CComCmdInfo CommandInfo { get; }

        public string CmdNameGet() => _name;

        public string CmdDescGet() => _description;

        public string MenuLocationGet() => _menuLocation;

        /// <summary>
        /// Runs the command.
        /// </summary>
        /// <param name="values">one entry per parameter: the argument of an input parameter
        /// (int, double or string as the parameter's type); the command sets those of output
        /// parameters, which the host writes to the variables the macro named</param>
        /// <returns>false if the command failed</returns>
        public abstract bool Execute(object[] values);
    }

    /// <summary>
    /// The signature and documentation of a <see cref="CComCmd"/>.
    /// </summary>
    public class CComCmdInfo
    {
        private readonly CComParamInfo[] _parameters;

        public CComCmdInfo(string docuFileName, CComParamInfo[] parameters)
        {
            DocuFileName = docuFileName;
            _parameters = parameters ?? new CComParamInfo[0];
            ParameterEnum = new CComParamEnum(_parameters.Length);
        }

        /// <summary>
        /// Documentation of the command: a pdf file or the key of a help text; null or empty for none.
        /// </summary>
        public string DocuFileName { get; }

        public CComParamEnum ParameterEnum { get; }

        public CComParamInfo[] GetParamsInfo() => _parameters.ToArray();
    }

    /// <summary>
    /// Enumeration of a command's parameters.
    /// </summary>
    public class CComParamEnum
    {
        private readonly int _count;

        public CComParamEnum(int count) { _count = count; }

        public int ParamsGetNb() => _count;
    }

    /// <summary>
    /// One parameter of a <see cref="CComCmd"/>.
    /// </summary>
    public class CComParamInfo
    {
        public enum EType { Int, Double, String }

        private readonly bool _isInput;

        public CComParamInfo(string name, EType type, bool isInput = true)
        {
            Name = name;
            Type = type;
            _isInput = isInput;
        }

        public string Name { get; }
        public EType Type { get; }
        public bool IsIntParam => Type == EType.Int;
        public bool IsDoubleParam => Type == EType.Double;
        public bool IsStringParam => Type == EType.String;

        public bool IsInputParam() => _isInput;
    }
}
