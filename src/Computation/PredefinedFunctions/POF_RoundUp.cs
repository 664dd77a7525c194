using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_RoundUp : IComputableFunction
    {
        #region IComputableFunction Members

        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // The first argument must be a double and the second an int; any other types give an
            // error value.
            if (arguments_p != null &&
                arguments_p.Count == 2 &&
                arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE) &&
                arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT))
            {
                double value = arguments_p[0].GetDoubleValue();
                double numberOfPositions = arguments_p[1].GetDoubleValue();

                // Scales, ceils and scales back, for example 2.341 with n = 2 gives 234.1, then
                // 235, then 2.35. A negative n rounds up to tens, hundreds and so on. The binary
                // excess of scaling (1.1 * 100 = 110.00000000000001) is taken off before ceiling,
                // so a value that already has n decimals stays as it is.
                value = value * Math.Pow(10, numberOfPositions);
                value = Math.Ceiling(value - Math.Abs(value) * 1e-14);
                value = value / Math.Pow(10, numberOfPositions);

                return new OrinocoValue(value);
            }

            return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "AUFRUNDEN";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Rundet die Zahl a auf die Stelle n-te Nachkommastelle auf.";
        }
        public IList<string> GetArgumentNames()
        {
            IList<string> tmp = new List<string>();
            tmp.Add("a");
            tmp.Add("n");
            return tmp;
        }
        public IDictionary<string,string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> tmp = new Dictionary<string, string>();
            return tmp;
        }

        #endregion
    }
}
