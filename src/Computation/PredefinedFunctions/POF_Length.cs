/*
 * Returns the number of characters in the text form of its single argument as an integer value;
 * any other argument count gives the error value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Length : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 1)
            {
                // Works on ToString, so any type is accepted and non-text values are measured by
                // whatever ToString returns; e.g. "Orinoco" gives 7.
                return new OrinocoValue(arguments_p[0].ToString().Length);
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        }



        public string GetFunctionName()
        {
            return "LÄNGE";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }



        public string GetDescription()
        {
            return "Liefert die Anzahl an Zeichen, aus denen das Argument besteht, als Rückgabewert.";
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
