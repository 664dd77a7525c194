using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Bietet die Funktion "*" an.
    /// </summary>
    class POF_Multiply : IComputableFunction
    {
        /// <summary>
        /// *(var_l) 
        /// Liefert das Produkt aller Argumente. Es müssen mindestens zwei Argumente
        /// vorhanden sein. Dabei muss es sich um Zahlen handeln, alle anderen Bedingungen führen zu einem Fehlerwert.
        /// </summary>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Liste ausklappen.
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);

            // Es müssen mindestens zwei Argumente vorhanden sein.
            if (arguments_p != null && arguments_p.Count >= 2)
            {
                // The list is expanded before the count check, so one list argument with two or
                // more elements is enough. The product starts at 1, and ints and doubles can be
                // mixed.
                double temp = 1;    // Akkumulator: Neutrales Element der Multiplikation.
                // Alle Argumente auswerten.
                foreach (OrinocoValue val in arguments_p)
                {
                    // Das aktuelle Argument muss eine Zahl sein.
                    if (val.IsTypeOf(OrinocoValue.TYPE_DOUBLE))
                        temp *= val.GetDoubleValue();
                    else if (val.IsTypeOf(OrinocoValue.TYPE_INT))
                        temp *= val.GetIntValue();
                    else
                        return OrinocoValue.CreateErrorValue();   // Falls nicht, Fehler zurückliefern.
                }

                // The result is always a double, even for all-int input: 2 and 3 give 6.0. The
                // first non-number argument aborts with the error value rather than a partial
                // product.
                return new OrinocoValue(temp);

            }
            else
                return OrinocoValue.CreateErrorValue();

        }

        ///<inheritdoc/>
        public string GetFunctionName()
        {
            return "*";
        }

        ///<inheritdoc/>
        public int GetNumOfArguments()
        {
            return -1;
        }

        ///<inheritdoc/>
        public string GetDescription()
        {
            return "Berechnet das Produkt aller Argumente";
        }

        ///<inheritdoc/>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            argNames.Add("a");
            argNames.Add("b");
            argNames.Add("...");
            return argNames;
        }

        ///<inheritdoc/>
        public IDictionary<string, string> GetArgumentsDescriptions()
        { 
            // There are no descriptions for the further "..." factors.
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            argDes.Add("a", "Erster Faktor");
            argDes.Add("b", "Zweiter Faktor");
            return argDes;
        }
    }
}
