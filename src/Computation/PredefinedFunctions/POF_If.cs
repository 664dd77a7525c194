/*
 * Built-in three-argument conditional function: Compute returns the second or third argument
 * depending on the boolean first one. The metadata methods give its name, its arity, the argument
 * names in Compute's index order and a description per argument for IComputableFunction.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    internal class POF_If : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {

            OrinocoValue result = OrinocoValue.CreateErrorValue();

            // Anything other than exactly three arguments with a boolean first one leaves result
            // as the preset error value. Example: (true, 5, 7) gives 5, (false, 5, 7) gives 7, and
            // (1, 5, 7) gives the error value because 1 is not of TYPE_BOOL.
            if (arguments_p != null && arguments_p.Count == 3 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_BOOL))
            {
                try
                {
                    bool condition = arguments_p[0].GetBoolValue();

                    if (condition)
                    {
                        result = arguments_p[1];
                    }
                    else
                    {
                        result = arguments_p[2];
                    }

                }
                catch (DatatypeNotAvailableEcxeption)
                {
                    // Reached if GetBoolValue throws even though the type check passed, so the
                    // caller gets an error value and never the exception.
                    result = OrinocoValue.CreateErrorValue();
                }
            }

            return result;
        }

        public String GetFunctionName()
        {
            return "WENN";
        }

        public int GetNumOfArguments()
        {
            return 3;
        }

        public String GetDescription()
        {
            return "Falls bed wahr ist, liefert die Funtion x, ansonsten y";
        }

        public System.Collections.Generic.IList<String> GetArgumentNames()
        {
            // The order matches Compute: bed is index 0, x is index 1 and y is index 2. The
            // dictionary keys below use the same three names.
            IList<String> list = new List<String>();

            list.Add("bed"); 
            list.Add("x"); 
            list.Add("y"); 

            return list;
        }

        public System.Collections.Generic.IDictionary<String, String> GetArgumentsDescriptions()
        {
            IDictionary<String, String> argments = new Dictionary<string,string>();

            argments.Add("bed", "Ein Wahrheitswert (WAHR oder FALSCH)");
            argments.Add("x", "Wird ausgegeben, wenn bed den Wert WAHR besitzt");
            argments.Add("y", "Wird ausgegeben, wenn bed den Wert FALSCH besitzt");

            return argments;
        }
    }
}
