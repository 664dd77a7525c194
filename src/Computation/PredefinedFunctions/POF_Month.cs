using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der MONAT Funktion
     * 
     */
    class POF_Month : IComputableFunction
    {
        /**
         * Liefert die Zahl des Monats des Datums, welches als Argument übergeben wird.
         * @param arguments_p Liste der Argumente
         * 
         * @return OrinocoValue gewünschten Zahlenwert 
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // The date number must be of double type; integer-typed values are refused here.
            if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
            {
                // Inverse of DATUM: adds the day count to the origin; fractional days may cross
                // into the next day.
                DateTime dt = Model.OriginDateTime.AddDays(arguments_p[0].GetDoubleValue());
                return new OrinocoValue(dt.Month);
            }
            return OrinocoValue.CreateErrorValue();
        }

        /**
         * Gibt den Namen der Funktion zurück
         * 
         * @return der Name der Funktion
         */
        public string GetFunctionName()
        {
            return "MONAT";
        }

        /**
         * Gibt die Anzahl der Argumente, welche die Funktion benötigt.
         * @return Anzahl der Argumente
         */
        public int GetNumOfArguments()
        {
            return 1;
        }

        /**
         * Gibt die Beschreibung der Funktion zurueck. 
         * 
         * @return Beschreibung der Funktion
         */
        public string GetDescription()
        {
            return "Liefert die Zahl des Monats des Datums, welches als Argument übergeben wird.";
        }

        /**
         * Gibt die Parameter in einer Liste zurueck
         * 
         * @return Parameter in einer Liste
         */
        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("Datum");
            return args;
        }

        /**
         * Gibt die Informationen der Parameter-Werte in einem Dictionary zurück
         * 
         * @return Dictionary mit den Parametern
         */
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> terms = new Dictionary<string, string>();
            terms.Add("Datum", "Ein Zahlenwert der einem Datum entspricht.");
            return terms;
        }
    }
}
