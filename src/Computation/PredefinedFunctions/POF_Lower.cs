/*
 * Implements KLEIN, which turns its single argument into lower-case text. Exactly one argument is
 * accepted. Anything else, including a null list, gives an error value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Lower : IComputableFunction
    {
        /// <summary>
        /// Non-text arguments are converted through ToString before lower-casing.
        /// </summary>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 1)
            {
                // string.ToLower without arguments uses the current culture's casing rules, so
                // "ABC" becomes "abc" here. Special letters can map differently depending on the
                // system culture.
                return new OrinocoValue(arguments_p[0].ToString().ToLower());
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        }

        public string GetFunctionName()
        {
            return "KLEIN";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }

        public string GetDescription()
        {
            return "Wandelt alle Zeichen des Arguments in Kleinbuchstaben um und gibt den Text als Rückgabewert zurück";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("a");
            return args;
        }

        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> args = new Dictionary<string, string>();
            // The key "a" matches the single name from GetArgumentNames.
            args.Add("a", "Eine Zeichenkette");
            return args;
        }
    }
}
