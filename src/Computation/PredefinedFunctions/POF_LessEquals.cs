/*
 * Implements the comparison <= on two arguments, reading both as doubles. Any argument without a
 * numeric reading, or a count other than two, gives an error value instead of a truth value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_LessEquals : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2)
            {
                try
                {
                    // Operand types are not checked up front. GetDoubleValue throwing
                    // DatatypeNotAvailableEcxeption is what turns a non-numeric operand into an
                    // error.
                    double a = arguments_p[0].GetDoubleValue();
                    double b = arguments_p[1].GetDoubleValue();
                    // Equal values count as true: 2 and 2 gives true, while 3 and 2 gives false.
                    return new OrinocoValue(a <= b);
                }
                catch (DatatypeNotAvailableEcxeption)
                {
                    return OrinocoValue.CreateErrorValue();
                }
            }
            else return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "<=";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Gibt WAHR aus, wenn der Wert von a kleiner ist als der von b oder beide den gleichen Wert besitzen.";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> list = new List<string>();
            list.Add("a");
            list.Add("b");
            return list;
        }

        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> dict = new Dictionary<string, string>();
            return dict;
        }
    }
}
