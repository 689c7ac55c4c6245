using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using SYBETRO.PWConfig.Evaluators;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.PWConfig {
    [DebuggerDisplay("{MsclPart}")]
    [XmlRoot("Config")]
    public class ConfigUnit {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        [XmlIgnore]
        private List<Arg> _argumentsList;

        public class Arg {
            public string Value { get; set; }
            public bool IsInput { get; set; }
        }

        [XmlAttribute("mscl")]
        public string MsclPart { get; set; }
        [XmlAttribute("value")]
        public string RawArguments { get; set; }
        [XmlIgnore]
        public string InputArguments;
        [XmlIgnore]
        private string _outputArguments;
        ///<summary>
        /// CurrentValue of the <see cref="ConfigUnit"/> represents the value that was achieved with a mscl-Command of type "GET"
        /// when the <see cref="Init"/> method was called.
        ///</summary>
        private string _currentValue;
        [XmlIgnore]
        private static ConfigEvaluators _evaluators;

        [XmlIgnore]
        public string OutputArguments {
            get { return _outputArguments; }
            private set { _outputArguments = value; }
        }

        [XmlIgnore]
        private static ConfigEvaluators Evaluators {
            get {
                if (_evaluators == null) {
                    _evaluators = new ConfigEvaluators {
                        new StandardEvaluator(),
                        new NoGetEvaluator(),
                        new PROBE_DISPLAY_DEVICE_CMM_ADDITIONAL_COMPONENTS_Evaluator()
                    };
                }

                return _evaluators;
            }
        }

        /// <summary>
        /// Calculates the description of this <see cref="ConfigUnit"/>.
        /// The resulting value is the
        /// <see cref="F:SYBETRO.PWConfig.ConfigUnit.MsclPart"/> concatenated with the
        /// <see cref="F:SYBETRO.PWConfig.ConfigUnit.InputArguments"/> in parentheses if any input arguments exist.<br/>
        /// The resulting value is passed on to <see cref="M:SYBETRO.Tools.ResX.GetString(System.String)"/>.
        /// If the resulting string is not empty, it is used as the description and returned.<br/>
        /// Otherwise the concatenated string is returned.
        /// </summary>
        [XmlIgnore]
        public string Description {
            get {
                // Example: command "X" with inputs "a,b" gives "X(a,b)" as the resource key, and
                // also as the text shown when no resource matches.
                string concat = string.IsNullOrEmpty(InputArguments) ? MsclPart : MsclPart + "(" + InputArguments + ")";
                var descr = ConfigurationSet.Resources?.GetString(concat);
                return string.IsNullOrEmpty(descr) ? concat : descr;
            }
        }

        /// <summary>
        /// Splits a comma list; an entry marked with "[in]" at either end is an input, all others
        /// are outputs. Example: "[in]A, B,C[in]" gives inputs "A,C" and outputs "B". Null or empty
        /// input gives an empty list and two empty strings.
        /// </summary>
        public List<Arg> PrepareArgs(string argsStr, out string inputArguments, out string outputArguments) {
            List<Arg> argumentsList = new List<Arg>();
            inputArguments = null;
            outputArguments = null;
            // RemoveEmptyEntries drops empty pieces such as the one in "A,,B", but a piece of only
            // spaces is kept and becomes an empty value after Trim.
            string[] msclArgsSingle = (argsStr ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string singleArgStr in msclArgsSingle) {
                bool isInput = (singleArgStr.StartsWith("[in]") || singleArgStr.EndsWith("[in]"));
                // Every "[in]" is removed, including one in the middle of a value, although only
                // the ends decide IsInput.
                string argStr = singleArgStr.Replace("[in]", null).Trim();
                argumentsList.Add(new Arg { IsInput = isInput, Value = argStr });
            }
            inputArguments = string.Join(",", argumentsList.Where(e => e.IsInput).Select(e => e.Value));
            outputArguments = string.Join(",", argumentsList.Where(e => !e.IsInput).Select(e => e.Value));
            return argumentsList;
        }

        /// <summary>
        /// Must run after XML deserialization and before Init or Description; the serializer never
        /// sets the argument fields, so they stay null until then.
        /// </summary>
        public void AfterDeserialize() {
            _argumentsList = PrepareArgs(RawArguments, out InputArguments, out _outputArguments);
        }

        /// <summary>
        /// Initializes this <see cref="ConfigUnit"/> object and calculates the <see cref="CurrentValue"/> in a mscl-Command of type "GET".
        /// </summary>
        public void Init() {
            // An evaluator registered for this command gets the raw argument string; otherwise the
            // one registered under the empty name is the fallback and gets null for it. If the
            // specific evaluator fails, the fallback is also tried.
            if (Evaluators.TryGetValue(MsclPart, out IConfigEvaluator evaluator)
                && evaluator.TryGetConfigValue(MsclPart, out string value, _argumentsList, RawArguments)) {
                _currentValue = value;
            } else if (Evaluators.TryGetValue("", out evaluator) && evaluator.TryGetConfigValue(MsclPart, out value, _argumentsList, null)) {
                _currentValue = value;
            } else {
                Log.Error("Could not get current value: " + MsclPart + " GET " + (InputArguments == null ? "" : "(" + InputArguments + ")"));
                // Null marks a value that could not be read; any older value is dropped.
                _currentValue = null;
            }
        }

        public string CurrentValue => _currentValue;

        /// <summary>
        /// Writes the new value for this <see cref="ConfigUnit"/> to polyworks.<br/>
        /// No return value, but logs error if value was not set.
        /// </summary>
        public void SetNewValue() {
            bool result = false;
            // Unlike Init, there is no fallback once a specific evaluator exists: its failure is
            // logged and nothing more is tried.
            if (Evaluators.TryGetValue(MsclPart, out IConfigEvaluator evaluator)) {
                result = evaluator.TrySetConfigValue(MsclPart, _argumentsList, RawArguments);
            } else if (Evaluators.TryGetValue("", out evaluator)) {
                result = evaluator.TrySetConfigValue(MsclPart, _argumentsList, null);
            }

            if (!result) {
                Log.Error("Could not set new value: " + MsclPart + " " + (RawArguments == null ? "" : "(" + RawArguments + ")"));
            }
        }
    }
}
