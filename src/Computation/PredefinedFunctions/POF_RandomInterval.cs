using System;
using System.Collections.Generic;
using System.Linq;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der ZUFALLSBEREICH Funktion
     * 
     */
    class POF_RandomInterval : IComputableFunction
    {
        /**
         * Gibt eine zufällige ganze Zahl aus, die im Intervall zwischen den angegebenen Werten a und b
         * (beide Grenzen eingeschlossen) liegt. Die Reihenfolge der Grenzen spielt keine Rolle.
         * 
         * Werden nicht genau zwei ganze Zahlen übergeben, wird ein Fehlerwert zurückgegeben.
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT))
            {
                int ret;
                // The upper bound of Random.Next is exclusive, hence +1; example a=5, b=2 gives 2
                // to 5. If the larger bound is int.MaxValue, +1 overflows and Next throws.
                lock (POF_Random.rand)
                {
                    ret = POF_Random.rand.Next(Math.Min(arguments_p[0].GetIntValue(),arguments_p[1].GetIntValue()), Math.Max(arguments_p[0].GetIntValue(), arguments_p[1].GetIntValue())+1);
                }
                return new OrinocoValue(ret);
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
            return "ZUFALLSBEREICH";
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
            return "Berechnet eine zufällige ganze Zahl, die sich im Intervall zwischen a und b befindet. Die beiden Argumente müssen ganze Zahlen sein.";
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
            terms.Add("a", "Untere Grenze");
            terms.Add("b", "Obere Grenze");
            return terms;
        }
    }
}
