using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der Funktion GroesserGleich
     * 
     */
    class POF_GreaterEquals : IComputableFunction
    {        
        /**
         * Überprüft, ob A >= B
         * @param arguments_p Liste der Argumente
         * 
         * @return OrinocoValue true, wenn A >= B ansonsten false
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            OrinocoValue ret;
            // Any readable number pair is compared; a value not readable as double becomes an
            // error value.
            if (arguments_p != null && arguments_p.Count == 2)
            {
                try
                {
                    double d1 = arguments_p[0].GetDoubleValue();
                    double d2 = arguments_p[1].GetDoubleValue();

                    // Exact double comparison: 0.1+0.2 >= 0.3 is false because the sum is slightly
                    // above 0.3... the comparison follows IEEE rounding.
                    ret = new OrinocoValue(d1 >= d2);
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
            return ">=";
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
            return "Gibt WAHR aus, wenn der Wert von a größer ist als der von b oder beide den gleichen Wert besitzen.";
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
            // No argument descriptions are given for this function.
            IDictionary<string, string> terms = new Dictionary<string, string>();            
            return terms;
        }
    }
}
