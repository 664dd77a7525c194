/*
 * Implements the "=" function: two arguments of the same kind are compared, and a boolean value is
 * returned. Kinds are tried in the order double, int, bool, string, and the first kind both
 * arguments pass decides. Two values that pass the double check are therefore compared as doubles,
 * even if they would also pass a later check. Mixed kinds, a wrong count or a
 * DatatypeNotAvailableEcxeption give the error value.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Equals : IComputableFunction
    {
        #region IComputableFunction Members

        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2)
            {
                try
                {

                    if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
                    {
                        double dec1 = arguments_p[0].GetDoubleValue();
                        double dec2 = arguments_p[1].GetDoubleValue();

                        // Exact double equality: values that differ only in the last bit, such as
                        // 0.1 + 0.2 and 0.3, compare false.
                        return new OrinocoValue(dec1 == dec2);
                    }

                    if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT))
                    {
                        int int1 = arguments_p[0].GetIntValue();
                        int int2 = arguments_p[1].GetIntValue();

                        return new OrinocoValue(int1 == int2);
                    }
                    if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_BOOL) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_BOOL))
                    {
                        bool bool1 = arguments_p[0].GetBoolValue();
                        bool bool2 = arguments_p[1].GetBoolValue();

                        return new OrinocoValue(bool1 == bool2);
                    }
                    if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_STRING) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_STRING))
                    {
                        string string1 = arguments_p[0].GetStringValue();
                        string string2 = arguments_p[1].GetStringValue();

                        // string.Equals is an ordinal, case-sensitive comparison, so "a" and "A"
                        // differ.
                        return new OrinocoValue(string1.Equals(string2));
                    }

                    // Reached when no kind matched both arguments, e.g. a number and a string.
                    return OrinocoValue.CreateErrorValue();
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
            return "=";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Gibt WAHR aus, wenn der Wert von a dem Wert von b entspricht";
        }
        public IList<string> GetArgumentNames()
        {
            IList<string> tmp = new List<string>();
            tmp.Add("a");
            tmp.Add("b");
            return tmp;
        }
        public IDictionary<string,string> GetArgumentsDescriptions()
        {
            // No argument descriptions are given; the dictionary is empty.
            IDictionary<string, string> tmp = new Dictionary<string, string>();
            return tmp;
        }

        #endregion
    }
}
