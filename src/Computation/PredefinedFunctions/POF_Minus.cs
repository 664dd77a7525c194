using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der Funktion A - B
     */
    class POF_Minus : IComputableFunction
    {
        /**
         * Berechnet die Differenz der Argumente 
         * @param arguments_p Liste der Argumente
         * 
         * @return OrinocoValue Differenz 
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Arguments are expanded first, so a range counts as its single values in the count
            // test below.
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);

            OrinocoValue ret;
            // Exactly two values after expansion; any other count gives an error value.
            if (arguments_p != null && arguments_p.Count == 2)
            {
                try
                {
                    double d1 = arguments_p[0].GetDoubleValue();
                    double d2 = arguments_p[1].GetDoubleValue();
                    // Example: 7 and 2.5 give 4.5.
                    double d3 = d1 - d2;

                    ret = new OrinocoValue(d3);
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
            return "-";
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
            return "Berechnet die Differenz der beiden Argumente";
        }

        /**
         * Gibt die Parameter in einer Liste zurueck
         * 
         * @return Parameter in einer Liste
         */
        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("a");
            args.Add("b");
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
            terms.Add("a", "Minuend (Die Zahl, von der etwas abgezogen wird)");
            terms.Add("b", "Subtrahend (Die Zahl, die abgezogen wird)");
            return terms;
        }
    }
}
