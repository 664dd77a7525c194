/*
 * Multiplies two or more numeric arguments, integers and doubles alike, into a double result. A
 * non-numeric argument, or fewer than two arguments after expansion, gives the error value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Product : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Expanding first means the two-argument minimum is checked on the expanded list.
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);

            if (arguments_p != null && arguments_p.Count >= 2)
            {
                // Starts at 1, the neutral element; e.g. 2, 2.5 and 4 give 20 as a double. Double
                // multiplication does not throw on overflow but yields infinity.
                double result = 1;

                foreach (OrinocoValue itOrinocoValue in arguments_p)
                {
                    if (itOrinocoValue.IsTypeOf(OrinocoValue.TYPE_DOUBLE))
                    {
                        result *= ((OrinocoValue)itOrinocoValue).GetDoubleValue();
                    }
                    else
                        if (itOrinocoValue.IsTypeOf(OrinocoValue.TYPE_INT))
                        {
                            result *= ((OrinocoValue)itOrinocoValue).GetIntValue();
                        }
                        else
                        {
                            // Any non-numeric argument ends the loop with the error value,
                            // dropping the partial product.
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
            return "PRODUKT";
        }



        public int GetNumOfArguments()
        {
            // -1 marks a variable argument count; Compute enforces at least two.
            return -1;
        }



        public string GetDescription()
        {
            return "Berechnet das Produkt aller Argumente";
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
            args.Add("a", "Erster Faktor");
            args.Add("b", "Zweiter Faktor");
            return args;
        }
    }
}
