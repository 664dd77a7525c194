using System;
using System.Collections.Generic;
using System.Linq;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Berechnet das kleinste gemeinsame Vielfache (Least Common Multiple) zweier Zahlen. Die Zahlen 
    /// müssen ganze Zahlen sein.
    /// </summary>
    class POF_LCM : IComputableFunction
    {
        /// <summary>
        /// Builds the multiples of both numbers side by side and returns the first value that
        /// appears in both lists. For 4 and 6: n=3 gives {4,8,12} and {6,12,18}, which share 12.
        /// </summary>
        public OrinocoValue Compute(System.Collections.Generic.List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2)
            {
                // Beide Argumente müssen ganze Zahlen sein.
                try
                {
                    // Both arguments must report TYPE_INT; any other type yields the error value.
                    if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT))
                    {
                        int val1 = arguments_p[0].GetIntValue();
                        int val2 = arguments_p[1].GetIntValue();


                        List<int> first = new List<int>();
                        List<int> second = new List<int>();

                        try
                        {
                            // The loop runs up to the larger of the two values. If neither is
                            // positive, it never runs and the error value follows.
                            for (int n = 1; n <= val1 || n <= val2; n++)
                            {
                                first.Add(val1 * n);
                                second.Add(val2 * n);
                                // Iterationszähler läuft bis zu der größeren Zahl.
                                IEnumerable<int> intersect = first.Intersect(second);
                                
                                // Bestimmung eines gemeinsamen Elements. Wenn viele existieren, so wird immer die erste Zahl
                                // aller geteilten Zahlen verwendet.
                                if (intersect.Count() == 1)
                                {
                                    // The lists grow in ascending order for positive inputs, so
                                    // the first shared value is the smallest common multiple.
                                    return new OrinocoValue(intersect.First());
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Liste ist überfüllt => Ende des Algorithmus wird erreicht, wenn PageFile vohnanden wäre.
                            return OrinocoValue.CreateErrorValue();
                        }

                        // Reached when no common value is found, for example when zero is paired
                        // with a positive number.
                        return OrinocoValue.CreateErrorValue();
                    }
                    else
                        return OrinocoValue.CreateErrorValue();
                }
                catch (DatatypeNotAvailableEcxeption)
                {
                    // A failed GetIntValue is turned into the error value instead of propagating.
                    return OrinocoValue.CreateErrorValue();
                }
            }
            else
                return OrinocoValue.CreateErrorValue();
        }

        public string GetFunctionName()
        {
            return "KGV";
        }

        public int GetNumOfArguments()
        {
            return 2;
        }

        public string GetDescription()
        {
            return "Berechnet das kleinste gemeinsame Vielfache der beiden Argumente. Die Argumente müssen ganze Zahlen sein.";
        }

        /// <summary>
        /// Liefert alle Variablennamen der Argumente dieser Funktion.
        /// </summary>
        /// <returns>Aufzählung der Variablennamen, Reihenfolge ist signifikant.</returns>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            argNames.Add("Zahl1");
            argNames.Add("Zahl2");
            return argNames;
        }

        /// <summary>
        /// Liefert die Beschreibungen zu den einzelnen Argumenten.
        /// </summary>
        /// <returns>Wörterbuch der Form Argumentname->Beschreibung</returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            // No argument descriptions are supplied; callers get an empty dictionary.
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            return argDes;
        }
    }
}
