/*
 * Extracts n characters starting at the 1-based position p from the text form of the first
 * argument. Both p and n must be integer values.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Substring : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 3 &&
                arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT) &&
                arguments_p[2].IsTypeOf(OrinocoValue.TYPE_INT))
            {
                try
                {
                    // Position p is shifted to the 0-based index that Substring expects; e.g.
                    // ("Orinoco", 2, 3) gives "rin". A start or length outside the text raises
                    // ArgumentOutOfRangeException, which the catch turns into the error value, as
                    // it does with any other exception.
                    return new OrinocoValue(arguments_p[0].ToString().Substring(arguments_p[1].GetIntValue() - 1, arguments_p[2].GetIntValue()));
                }
                catch (Exception)
                {
                    return OrinocoValue.CreateErrorValue();
                }
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        }



        public string GetFunctionName()
        {
            return "TEIL";
        }

        public int GetNumOfArguments()
        {
            return 3;
        }



        public string GetDescription()
        {
            return "Gibt eine bestimmte Anzahl n Zeichen einer Zeichenkette z ab der Position p aus.";
        }



        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("z");
            args.Add("p");
            args.Add("n");
            return args;
        }



        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> args = new Dictionary<string, string>();
            args.Add("Z", "Eine Zeichenkette");
            args.Add("p", "Eine ganze Zahl für die Position");
            args.Add("n", "Eine ganze Zahl für die Anzahl der Zeichen");
            return args;
        }
    }
}
