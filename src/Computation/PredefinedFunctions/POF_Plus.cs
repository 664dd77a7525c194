/*
 * Adds two or more numeric arguments, accepting both integer and double values and always
 * answering with a double. A non-numeric argument or too few arguments gives the error value.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Plus : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // The argument list is expanded before the count check, so the minimum of two applies
            // to the expanded list, not to what the caller passed.
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);

            if (arguments_p != null && arguments_p.Count >= 2)
            {
                // Integers are added into a double, so 2 + 3 gives the double 5 rather than the
                // integer 5.
                double result = 0;

                foreach (OrinocoValue itOrinocoValue in arguments_p)
                {
                    if (itOrinocoValue.IsTypeOf(OrinocoValue.TYPE_DOUBLE))
                    {
                        result += ((OrinocoValue)itOrinocoValue).GetDoubleValue();
                    }
                    else
                        if (itOrinocoValue.IsTypeOf(OrinocoValue.TYPE_INT))
                        {
                            result += ((OrinocoValue)itOrinocoValue).GetIntValue();
                        }
                        else
                        {
                            // One non-numeric argument discards any partial sum and makes the
                            // whole result the error value.
                            return OrinocoValue.CreateErrorValue();
                        }
                }

                return new OrinocoValue(result);
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        }



        public string GetFunctionName()
        {
            return "+";
        }



        public int GetNumOfArguments()
        {
            // -1 marks a variable argument count; the minimum of two is checked in Compute.
            return -1;
        }



        public string GetDescription()
        {
            return "Berechnet die Summe aller Argumente";
        }



        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("a");
            args.Add("b");
            args.Add("...");
            return args;
        }



        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> args = new Dictionary<string, string>();
            args.Add("a", "Erster Summand");
            args.Add("b", "Zweiter Summand");
            return args;
        }
    }
}
