/*
 * Converts the text form of its single argument to upper case; any other argument count gives the
 * error value.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Upper : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 1)
            {
                // ToUpper uses the current culture's casing rules. Non-text values are converted
                // through ToString first, and digits and symbols pass through unchanged, so "abc1"
                // gives "ABC1".
                return new OrinocoValue(arguments_p[0].ToString().ToUpper());
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        }



        public string GetFunctionName()
        {
            return "GROSS";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }



        public string GetDescription()
        {
            return "Wandelt alle Zeichen des Arguments in Grossbuchstaben um und gibt den Text als Rückgabewert zurück";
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
            args.Add("a", "Eine Zeichenkette");
            return args;
        }
    }
}
