using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Hour : IComputableFunction
    {
        public OrinocoValue Compute(System.Collections.Generic.List<OrinocoValue> arguments_p)
        {
            // Exactly one value of double type is required; an int argument yields the error
            // value.
            if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
            {
                // Zeitanteil berechnen
                double time = arguments_p[0].GetDoubleValue();
                // The cast drops the whole days, leaving the day fraction. For 45000.75 the
                // fraction is 0.75, which is 64800 seconds, hour 18. The fraction is rounded to
                // whole seconds first, as it lies a little below the exact value on a full hour.
                time -= (int) time;

                int hour = (int)System.Math.Round(time * 86400) / 3600 % 24;

                return new OrinocoValue(hour);

            }
            else
                return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "STUNDE";
        }

        public int GetNumOfArguments()
        {
            return 1;
        }

        public string GetDescription()
        {
            return "Liefert die Stunde eines Tages. Das Argumen muss ein Zeitwert sein.";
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
