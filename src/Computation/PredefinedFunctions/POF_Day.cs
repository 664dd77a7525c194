/*
 * Implements TAG, which reads its single double argument as a number of days counted from
 * Model.OriginDateTime and returns the day of the month of the resulting date. A null list, a
 * wrong argument count or a non-double argument gives an error value.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der TAG Funktion
     * 
     */
    class POF_Day : IComputableFunction
    {
        /**
         * Liefert den Tag im Monat des Datums, welches als Argument übergeben wird.
         * @param arguments_p Liste der Argumente
         * 
         * @return OrinocoValue gewünschten Zahlenwert 
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
            {
                // AddDays also takes fractions, so 1.5 moves the date forward by one day and
                // twelve hours. An argument of 0 yields the day of OriginDateTime itself.
                DateTime dt = Model.OriginDateTime.AddDays(arguments_p[0].GetDoubleValue());
                // DateTime.Day lies in the range 1 to 31, so the result is always a whole number.
                return new OrinocoValue(dt.Day);
            }
            return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "TAG";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }

        public string GetDescription()
        {
            return "Liefert den Tag im Monat des Datums, welches als Argument übergeben wird.";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("Datum");
            return args;
        }

        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> terms = new Dictionary<string, string>();
            // The key must match the name returned by GetArgumentNames so that the description can
            // be found for that argument.
            terms.Add("Datum", "Ein Zahlenwert der einem Datum entspricht.");
            return terms;
        }
    }
}
