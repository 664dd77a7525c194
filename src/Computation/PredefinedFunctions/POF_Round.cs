using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der Funktion RUNDEN
     */
    class POF_Round : IComputableFunction
    {
        /**
         * Gibt den übergebenen Wert auf die angegebene Anzahl an Nachkommastellen gerundet zurueck
         * @param arguments_p Liste der Argumente
         * 
         * @return OrinocoValue gerundeter Zahlenwert 
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            OrinocoValue ret;
            // Places must be an integer from 0 to 15, the range that Math.Round accepts.
            if (arguments_p != null && arguments_p.Count == 2 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE)  && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[1].GetIntValue() >= 0 && arguments_p[1].GetIntValue() <= 15)
            {
                try
                {
                    double d1 = arguments_p[0].GetDoubleValue();
                    int i1 = arguments_p[1].GetIntValue();
					
                    // Math.Round rounds midpoints to even by default: 2.5 with 0 places gives 2,
                    // not 3.
                    double d2 = Math.Round(d1, i1);

                    ret = new OrinocoValue(d2);
                }
                catch (DatatypeNotAvailableEcxeption)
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
            return "RUNDEN";
        }

        /**
         * Gibt die Anzahl der Argumente, welche die Funktion benötigt.
         * @return Anzahl der Argumente
         */
        public int GetNumOfArguments()
        {
            return 2;
        }

        /**
         * Gibt die Beschreibung der Funktion zurueck. 
         * 
         * @return Beschreibung der Funktion
         */
        public string GetDescription()
        {
            return "Rundet einen Wert auf die angegebene Anzahl an Nachkommastellen";
        }

        /**
         * Gibt die Parameter in einer Liste zurueck
         * 
         * @return Parameter in einer Liste
         */
        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("wert");
            args.Add("stellen");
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
            terms.Add("wert", "Zu rundender Wert");
            // Matches the check above: negative places give an error value.
            terms.Add("stellen", "Positive Ganzzahl oder 0");
            return terms;
        }
    }
}
