using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /**
     * Implementierung der ZUFALLSZAHL Funktion
     * 
     */
    class POF_Random : IComputableFunction
    {
        /**
         * Ein gemeinsamer Generator, damit schnell aufeinander folgende Aufrufe nicht denselben
         * Startwert aus der Uhr erhalten; ZUFALLSBEREICH zieht aus demselben.
         */
        internal static readonly Random rand = new Random();

        /**
         * Erzeugt eine Zufallszahl zwischen 0 und 1
         * @param arguments_p Liste der Argumente
         * 
         * @return OrinocoValue mit einer Zufallszahl 0 <= x < 1
         */
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            OrinocoValue ret;
            // Only called with no arguments; a non-empty list gives an error value.
            if (arguments_p == null || arguments_p.Count == 0)
            {
                try
                {
                    double d;
                    // Computations run on several threads, Random is not thread-safe.
                    lock (rand)
                    {
                        d = rand.NextDouble();
                    }
                    ret = new OrinocoValue(d);
                }
                catch(Exception)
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
            return "ZUFALLSZAHL";
        }

       /**
         * Gibt die Anzahl der Argumente, welche die Funktion benötigt.
         * @return Anzahl der Argumente
         */
        public int GetNumOfArguments()
        {
            return 0;
        }

        /**
         * Gibt die Beschreibung der Funktion zurueck. 
         * 
         * @return Beschreibung der Funktion
         */
        public string GetDescription()
        {
            return "Erzeugt eine zufällige Zahl die größer oder gleich 0 und kleiner als 1 ist.";
        }

        /**
         * Gibt die Parameter in einer Liste zurueck
         * 
         * @return Parameter in einer Liste
         */
        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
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
            return terms;
        }
    }
}
