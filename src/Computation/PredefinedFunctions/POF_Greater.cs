/*
 * Implements the two-argument greater-than comparison. Both values are converted to doubles and
 * the answer is a boolean value. A wrong argument count or an argument that cannot be converted
 * gives the error value instead.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Greater : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2)
            {
                try
                {
                    // Both conversions happen inside the try, so a failure on either argument
                    // becomes the error value. Other exception types are not caught and reach the
                    // caller.
                    double left = arguments_p[0].GetDoubleValue();
                    double right = arguments_p[1].GetDoubleValue();

                    return new OrinocoValue(left > right);
                }
                catch (DatatypeNotAvailableEcxeption)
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
            return ">";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }



        public string GetDescription()
        {
            return "Gibt WAHR aus, wenn der Wert von a größer ist als der von b";
        }



        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("a");
            args.Add("b");
            return args;
        }



        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            // No per-argument descriptions are provided, so the dictionary is empty.
            IDictionary<string, string> args = new Dictionary<string, string>();
            return args;
        }
    }
}
