/*
 * Holds one search criterion: a key, a comparison operator that defaults to "=", and the control
 * that supplies the value.
 */
using System.Windows.Controls;

namespace SYBETRO.Forms
{
    public class IppSearchCriteria
    {
        public string Key;
        public string Operator;
        public Control Control;

        public IppSearchCriteria(string key, Control control, string @operator = "=")
        {
            Key = key;
            Operator = @operator;
            Control = control;
        }
    }
}
