using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der DATUM Funktion
     * 
     */
    class POF_Date : IComputableFunction
    {        
        /**
         * Berechnet den Zahlenwert entsprechend des übergebenen Datums
         * @param arguments_p Liste der Argumente
         * 
         * @return OrinocoValue gewünschten Zahlenwert 
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            OrinocoValue ret;
            // All three arguments must be integers; doubles such as 2.0 are refused.
            if (arguments_p != null && arguments_p.Count == 3 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[2].IsTypeOf(OrinocoValue.TYPE_INT))
            {
                try
                {
                    // The DateTime constructor throws for an invalid date, e.g. month 13 or 30
                    // February; the catch turns this into an error value.
                    DateTime dt = new DateTime(arguments_p[0].GetIntValue(), arguments_p[1].GetIntValue(), arguments_p[2].GetIntValue());
                    // The result is whole days since Model.OriginDateTime; a date before that
                    // origin gives a negative number.
                    TimeSpan ts = dt.Subtract(Model.OriginDateTime);
                    ret = new OrinocoValue(ts.Days);
                }
                catch (Exception)
                {
                    ret = OrinocoValue.CreateErrorValue();
                }
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }

            return ret;
        }

        /**
         * Gibt den Namen der Funktion zurück
         * 
         * @return der Name der Funktion
         */
        public string GetFunctionName()
        {
            return "DATUM";
        }

        /**
         * Gibt die Anzahl der Argumente, welche die Funktion benötigt.
         * @return Anzahl der Argumente
         */
        public int GetNumOfArguments()
        {
            return 3;
        }

        /**
         * Gibt die Beschreibung der Funktion zurueck. 
         * 
         * @return Beschreibung der Funktion
         */
        public string GetDescription()
        {
            return "Erzeugt einen Zahlenwert, der einem Datum entspricht.";
        }

        /**
         * Gibt die Parameter in einer Liste zurueck
         * 
         * @return Parameter in einer Liste
         */
        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("Jahr");
            args.Add("Monat");
            args.Add("Tag");
            return args;
        }

        /**
         * Gibt die Informationen der Parameter-Werte in einem Dictionary zurück
         * 
         * @return Dictionary mit den Parametern
         */
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            // No argument descriptions are given for this function.
            IDictionary<string, string> terms = new Dictionary<string, string>();             
            return terms;
        }
    }
}
