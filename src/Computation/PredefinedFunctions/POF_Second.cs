using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Second : IComputableFunction
    {
        public OrinocoValue Compute(System.Collections.Generic.List<OrinocoValue> arguments_p)
        {
            // Exactly one value of double type is required; an int argument yields the error
            // value.
            if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
            {
                // Zeitanteil berechnen
                double time = arguments_p[0].GetDoubleValue();
                // The cast drops the whole days, leaving the fraction of one day.
                time -= (int)time;

                // Stunden subtrahieren
                int hour = (int)(time * 24);
                // One hour is 1/24 of a day. Removing the whole hours leaves the part within the
                // current hour.
                time -= (hour / 24.0);

                // Minuten subtrahieren
                int minutes = (int)(time * 60 * 24);
                // One minute is 1/1440 of a day and one second is 1/86400. What is left after this
                // step is the part within the current minute.
                time -= (minutes / (60.0 * 24.0));

                // Sekunden berechnen
                // Rounded to the nearest second, as the rest lies a little below the exact value;
                // a rest of a whole minute gives 0.
                int second = (int)System.Math.Round(time * 60 * 60 * 24) % 60;

                return new OrinocoValue(second);

            }
            else
                return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "SEKUNDE";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }

        public string GetDescription()
        {
            return "Liefert den Sekundenwert einer Uhrzeit. Das Argumen muss ein Zeitwert sein.";
        }

        /// <summary>
        /// Liefert alle Variablennamen der Argumente dieser Funktion.
        /// </summary>
        /// <returns>Aufzählung der Variablennamen, Reihenfolge ist signifikant.</returns>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            argNames.Add("Zeit");
            return argNames;
        }

        /// <summary>
        /// Liefert die Beschreibungen zu den einzelnen Argumenten.
        /// </summary>
        /// <returns>Wörterbuch der Form Argumentname->Beschreibung</returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            argDes.Add("Zeit", "Ein Zahlenwert der einer Uhrzeit.");
            return argDes;
        }
    }
}
