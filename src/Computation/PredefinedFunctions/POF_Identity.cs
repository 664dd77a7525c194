/*
 * Built-in one-argument function that returns its argument as the result. It exposes its name,
 * arity, description and argument names through IComputableFunction.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    internal class POF_Identity : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            
            // A null list or any count other than one, including an empty list, yields an error
            // value rather than an exception.
            if (arguments_p != null && arguments_p.Count == 1)
            {
                return arguments_p[0];
            }

            return OrinocoValue.CreateErrorValue();
        }

        public String GetFunctionName()
        {
            return "IDENTITÄT";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }

        public String GetDescription()
        {
            return "Liefert das Argument als Funktionswert";
        }

        public System.Collections.Generic.IList<String> GetArgumentNames()
        {
            IList<String> list = new List<String>();

            list.Add("x");

            return list;
        }

        public System.Collections.Generic.IDictionary<String, String> GetArgumentsDescriptions()
        {
            IDictionary<string, string> args = new Dictionary<string, string>();

            // Returns an empty dictionary, so no description is given for the argument x, although
            // GetArgumentNames lists it.
            return args;
        }
    }
}
