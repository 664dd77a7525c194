using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Berechnet den größten gemeinsamen Teiler (Greatest Common Divisor) zweier Zahlen. Die Zahlen
    /// müssen ganze Zahlen sein.
    /// </summary>
    class POF_GCD : IComputableFunction
    {
        /// <summary>
        /// Euklidischer Algorithmus: für 12 und 18 ergibt sich 6.
        /// </summary>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT))
            {
                int a = Math.Abs(arguments_p[0].GetIntValue());
                int b = Math.Abs(arguments_p[1].GetIntValue());
                while (b != 0)
                {
                    int rest = a % b;
                    a = b;
                    b = rest;
                }
                return new OrinocoValue(a);
            }
            else
                return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "GGT";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Berechnet den größten gemeinsamen Teiler der beiden Argumente. Die Argumente müssen ganze Zahlen sein.";
        }

        /// <summary>
        /// Liefert alle Variablennamen der Argumente dieser Funktion.
        /// </summary>
        /// <returns>Aufzählung der Variablennamen, Reihenfolge ist signifikant.</returns>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            argNames.Add("Zahl1");
            argNames.Add("Zahl2");
            return argNames;
        }

        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            return argDes;
        }
    }
}
