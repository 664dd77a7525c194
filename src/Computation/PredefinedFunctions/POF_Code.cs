/*
 * Built-in CODE function that returns the numeric code of the first character of its single string
 * argument.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Code : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Anything but exactly one non-empty string argument gives the error value, and the
            // empty string is rejected before indexing. The char-to-int cast yields the UTF-16
            // code unit, so "A" gives 65.
            if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_STRING) && arguments_p[0].ToString().Length>0)
            {
                return new OrinocoValue((int)arguments_p[0].ToString()[0]);
            }
            else return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "CODE";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }

        public string GetDescription()
        {
            return "Gibt die Codezahl des ersten Zeichens des Arguments zurück. Es wird hierbei die ASCII-Tabelle verwendet.";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> list = new List<string>();
            list.Add("a");
            return list;
        }

        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("a", "Eine Zeichenkette aus mindestens einem Zeichen");
            return dict;
        }
    }
}
