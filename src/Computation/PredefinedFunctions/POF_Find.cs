/*
 * Implements the "FINDEN" function: the text of the second argument is searched for in the text of
 * the first. The 1-based position of its first occurrence is returned. The error value comes back
 * if it is absent or the count is not two.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Find : IComputableFunction
    {
        #region IComputableFunction Members

        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2)
            {
                // Both arguments are taken as text through ToString, whatever their kind; IndexOf
                // with a string argument compares culture-sensitively.
                int startIndex =arguments_p[0].ToString().IndexOf(arguments_p[1].ToString());
                if (startIndex != -1)
                {
                    // Converts the 0-based index to 1-based: "Orinoco" and "n" give index 2,
                    // returned as 3. An empty search text gives 1.
                    return new OrinocoValue(startIndex+1);
                }
                else
                {
                    return OrinocoValue.CreateErrorValue();
                }
            }
            return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "FINDEN";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Sucht in der Zeichenkette Z nach dem ersten Vorkommen der Zeichenketten s und gibt die Position als Zahlenwert aus. Sollte "+
                "s nicht in Z vorhanden sein, so wird FEHLER ausgegeben.";
        }
        public IList<string> GetArgumentNames()
        {
            IList<string> tmp = new List<string>();
            tmp.Add("Z");
            tmp.Add("s");
            return tmp;
        }
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> tmp = new Dictionary<string, string>();
            tmp.Add("Z", "Eine Zeichenkette");
            tmp.Add("s", "Zeichenkette, nach der in Z gesucht werden soll");
            return tmp;
        }

        #endregion
    }
}
