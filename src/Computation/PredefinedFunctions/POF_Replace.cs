/*
 * Replaces every occurrence of one text inside another, working on the text form of all three
 * arguments.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Replace : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Requires exactly three arguments and a search text that is not empty; anything else
            // gives an error value.
            if (arguments_p != null && arguments_p.Count == 3 && arguments_p[1].ToString() != "")
            {
                // String.Replace matches case-sensitively and ordinally and throws on an empty
                // search string, which is why that case is turned away above. For example,
                // ("a-b-c", "-", "+") gives "a+b+c", and an empty replacement deletes each match.
                return new OrinocoValue(arguments_p[0].ToString().Replace(arguments_p[1].ToString(), arguments_p[2].ToString()));
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        }



        public string GetFunctionName()
        {
            return "WECHSELN";
        }

        public int GetNumOfArguments()
        {
            return 3;
        }



        public string GetDescription()
        {
            return "Ersetzt in der Zeichenkette Z alle Zeichenketten a jeweils durch die Zeichenkette b.";
        }



        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("Z");
            args.Add("a");
            args.Add("b");
            return args;
        }



        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> args = new Dictionary<string, string>();
            args.Add("Z", "Eine Zeichenkette");
            args.Add("a", "Zeichenkette, die in Z ersetzt werden soll");
            args.Add("b", "Neuer Text");
            return args;
        }
    }
}
