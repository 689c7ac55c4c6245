/*
 * Registers one evaluator under each name it lists, so any of those names finds it.
 */
using System.Collections.Generic;
using SYBETRO.PWConfig.Evaluators;

namespace SYBETRO.PWConfig {
    public class ConfigEvaluators : Dictionary<string, IConfigEvaluator> {
        public void Add(IConfigEvaluator evaluator) {
            foreach (string s in evaluator.Names) {
                // Dictionary.Add throws if a name is already registered.
                Add(s, evaluator);
            }
        }
    }
}
