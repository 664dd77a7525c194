using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Returns local date and time as days since Model.OriginDateTime, with the fraction of the
    /// current day added. A null list, an empty list, or lists that expand to nothing all count as
    /// no arguments.
    /// </summary>
    class POF_Now : IComputableFunction
    {
        ///<inheritdoc/>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Liste ausklappen.
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);

            // Es dürfen keine Argumente angegeben werden.
            if (arguments_p == null || arguments_p.Count == 0)
            {
                double result = 0;
                // Berechnung der aktuellen Zeit/Datum.
                DateTime now = DateTime.Now;
                // Days is the whole-day part only; the time of day is added separately below.
                result = now.Subtract(Model.OriginDateTime).Days;
                TimeSpan ts = now.Subtract(new DateTime(now.Year, now.Month, now.Day, 0, 0, 0));
                // Milliseconds since local midnight. For 06:00:00.000 this is 21 600 000 of 86 400
                // 000, so days = 0.25.
                double time = ((ts.Hours * 60 + ts.Minutes) * 60 + ts.Seconds) * 1000 + ts.Milliseconds;
                double days = time / (24 * 60 * 60 * 1000);

                result += days;

                return new OrinocoValue(result);

            }
            else
                return OrinocoValue.CreateErrorValue();
        }

        ///<inheritdoc/>
        public string GetFunctionName()
        {
            return "JETZT";
        }

        ///<inheritdoc/>
        public int GetNumOfArguments()
        {
            return 0;
        }

        ///<inheritdoc/>
        public string GetDescription()
        {
            return "Gibt die aktuelle Zeit und das Datum als Zahlenwert an. Der ganzzahlige Anteil repräsentiert das Datum, der Dezimalanteil die Zeit.";
        }

        /// <summary>
        /// Liefert alle Variablennamen der Argumente dieser Funktion.
        /// </summary>
        /// <returns>Aufzählung der Variablennamen, Reihenfolge ist signifikant.</returns>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            return argNames;
        }

        /// <summary>
        /// Liefert die Beschreibungen zu den einzelnen Argumenten.
        /// </summary>
        /// <returns>Wörterbuch der Form Argumentname->Beschreibung</returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            return argDes;
        }
    }
}
