/*
 * Implements the "LINKS" function: returns the first n characters of the first argument's text,
 * with n read from the second argument. A wrong count, or an n that is not a non-negative int,
 * gives the error value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Left : IComputableFunction
    {
        #region IComputableFunction Members

        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // The second argument must be an int of at least 0; the first is taken as text through
            // ToString.
            if (arguments_p != null && arguments_p.Count == 2 &&  arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[1].GetIntValue() >= 0)
            {
                int length = arguments_p[1].GetIntValue();
                // A count longer than the text returns the whole text.
                if (length >= arguments_p[0].ToString().Length)
                {
                    length = arguments_p[0].ToString().Length;
                }
                // Example: "Orinoco" with n = 3 gives "Ori", with n = 0 gives "", and with n = 20
                // gives "Orinoco".
                return new OrinocoValue(arguments_p[0].ToString().Substring(0, length));                
            }
            return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "LINKS";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Liefert den Linken Teil des ersten Arguments als als Rückgabewert.";
        }
        public IList<string> GetArgumentNames()
        {
            IList<string> tmp = new List<string>();
            tmp.Add("t");
            tmp.Add("n");
            return tmp;
        }
        /// <summary>
        /// The keys are the argument names from GetArgumentNames, so both lists must change
        /// together.
        /// </summary>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> tmp = new Dictionary<string, string>();
            tmp.Add("t", "Eine Zeichenkette");
            tmp.Add("n", "Die Anzahl der linken Zeichen");
            return tmp;
        }

        #endregion
    }
}
