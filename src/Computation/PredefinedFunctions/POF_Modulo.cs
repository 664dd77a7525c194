/*
 * Implements the "REST" function: the remainder of a divided by b, computed on double values with
 * the % operator. A zero divisor, a wrong count or a DatatypeNotAvailableEcxeption while reading
 * the arguments gives the error value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Modulo : IComputableFunction
    {
        #region IComputableFunction Members

        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2)
            {
                try
                {
                    double dec1 = arguments_p[0].GetDoubleValue();
                    double dec2 = arguments_p[1].GetDoubleValue();

                    // Without this check a zero divisor would give NaN, since double % does not
                    // throw.
                    if (dec2 == 0.0d)
                    {
                        return OrinocoValue.CreateErrorValue();
                    }
                    // The sign follows the dividend and fractions are kept: -7 % 3 gives -1, and
                    // 7.5 % 2 gives 1.5.
                    return new OrinocoValue(dec1 % dec2);
                }
                catch (DatatypeNotAvailableEcxeption)
                {
                    return OrinocoValue.CreateErrorValue();
                }
            }
            return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "REST";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Dividert a durch b. Das Ergebnis der Rest der Division.";
        }
        public IList<string> GetArgumentNames()
        {
            IList<string> tmp = new List<string>();
            tmp.Add("a");
            tmp.Add("b");
            return tmp;
        }
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> tmp = new Dictionary<string, string>();
            tmp.Add("a", "Dividend");
            tmp.Add("b", "Divisor (darf nicht 0 sein)");
            return tmp;
        }

        #endregion
    }
}
