/*
 * Built-in SUMME function that adds int and double arguments into one double result, after array
 * arguments are expanded into single values.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Sum : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            //Expand Arguments here so the first argument can be an array
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);

            // The count check runs after expansion, so one array of three numbers passes while a
            // single plain number fails. Example: 1, 2.5 and 3 sum to 6.5. Any argument that is
            // neither double nor int turns the whole result into the error value.
            if (arguments_p != null && arguments_p.Count >= 2)
            {
                double  myValue = 0;
                foreach (OrinocoValue a in arguments_p)
                {
                    if (a.IsTypeOf(OrinocoValue.TYPE_DOUBLE))
                        myValue += a.GetDoubleValue();
                    else if (a.IsTypeOf(OrinocoValue.TYPE_INT))
                        myValue += a.GetIntValue();
                    else return OrinocoValue.CreateErrorValue();
                }
                return new OrinocoValue(myValue);
            }
            else return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "SUMME";
        }

        public int GetNumOfArguments()
        {
            // Returns -1, while Compute accepts any count of two or more, unlike the fixed counts
            // of the other built-ins.
            return -1;
        }

        public string GetDescription()
        {
            return "Berechnet die Summe aller Argumente";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> list = new List<string>();
            list.Add("a");
            list.Add("b");
            // The "..." entry has no matching text in GetArgumentsDescriptions.
            list.Add("...");
            return list;
        }

        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string,string> dict = new Dictionary<string, string>();
            dict.Add("a", "Erster Summand");
            dict.Add("b", "Zweiter Summand");
            return dict;
        }
    }
}
