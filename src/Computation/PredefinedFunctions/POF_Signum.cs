/*
 * Returns the sign of one integer or double argument as -1, 0 or 1; other types and other argument
 * counts give the error value.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Signum : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 1)
            {
                // Integers are tested first. Both branches pass the int from Math.Sign, so the
                // result is built from an int even for a double input; e.g. -3.7 gives -1.
                if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT))
                {
                    return new OrinocoValue(Math.Sign(arguments_p[0].GetIntValue()));
                }
                else
                    if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
                    {
                        return new OrinocoValue(Math.Sign(arguments_p[0].GetDoubleValue()));
                    }
                    else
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
            return "VORZEICHEN";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }



        public string GetDescription()
        {
            return "Gibt, je nach Vorzeichen der Zahl -1 / 0 / 1 zurück.";
        }



        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("z");
            return args;
        }



        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> args = new Dictionary<string, string>();
            args.Add("z", "Eine ganze Zahl oder eine Fließkommazahl");
            return args;
        }
    }
}
