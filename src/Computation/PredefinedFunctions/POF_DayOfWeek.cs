using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_DayOfWeek : IComputableFunction
    {
        public OrinocoValue Compute(System.Collections.Generic.List<OrinocoValue> arguments_p)
        {
            // Requires exactly one number; ints carry the double type too. The list is not
            // expanded.
            if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
            {
                // The fractional part of the day does not affect the weekday. AddDays throws if
                // the result is outside the DateTime range, which gives the error value.
                try
                {
                    DateTime date = Model.OriginDateTime.AddDays(arguments_p[0].GetDoubleValue());
                    // Der Sonntag muss den Wert 1 zurück geben, daher +1
                    return new OrinocoValue((int)date.DayOfWeek + 1);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return OrinocoValue.CreateErrorValue();
                }
                
            }
            else
                return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "WOCHENTAG";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }

        public string GetDescription()
        {
            // DayOfWeek runs from Sunday = 0 to Saturday = 6, so the +1 gives Sunday 1 through
            // Saturday 7.
            return "Liefert den Wochentag des Arguments. Der Sonntag entspricht dem Wert 1, Montag 2, u.s.w.";
        }

        /// <summary>
        /// Liefert alle Variablennamen der Argumente dieser Funktion.
        /// </summary>
        /// <returns>Aufzählung der Variablennamen, Reihenfolge ist signifikant.</returns>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            argNames.Add("datum");
            return argNames;
        }

        /// <summary>
        /// Liefert die Beschreibungen zu den einzelnen Argumenten.
        /// </summary>
        /// <returns>Wörterbuch der Form Argumentname->Beschreibung</returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            argDes.Add("datum", "Ein Zahlenwert der einem Datum entspricht.");
            return argDes;
        }
    }
}
