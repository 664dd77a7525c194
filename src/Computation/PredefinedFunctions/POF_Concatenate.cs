using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Bietet die Funktion VERKETTEN an.
    /// </summary>
    class POF_Concatenate : IComputableFunction
    {
        /// <summary>
        /// VERKETTEN(var_l) 
        /// Liefert die Zusammenfassung aller Argumente als Zeichenkette. Es müssen mindestens zwei Argumente
        /// vorhanden sein.
        /// </summary>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Es müssen mindestens zwei Argumente vorhanden sein.
            if (arguments_p != null && arguments_p.Count >= 2)
            {
                // A null list or fewer than two arguments yields the error value. The list is not
                // expanded, so a list argument counts as one argument.
                string temp = "";
                foreach (OrinocoValue val in arguments_p)
                {
                    // Values are appended in argument order using each value's ToString, with no
                    // separator.
                    temp += val.ToString();
                }

                return new OrinocoValue(temp);

            }
            else
                return OrinocoValue.CreateErrorValue();

        }

        ///<inheritdoc/>
        public string GetFunctionName()
        {
            return "VERKETTEN";
        }

        ///<inheritdoc/>
        public int GetNumOfArguments()
        {
            // The argument count is open; the minimum of two is enforced in Compute.
            return -1;
        }

        ///<inheritdoc/>
        public string GetDescription()
        {
            return "Verbindet die Argumente zu einem einzigen Text";
        }

        ///<inheritdoc/>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            argNames.Add("a");
            argNames.Add("b");
            // "..." marks further arguments and has no entry in the descriptions.
            argNames.Add("...");
            return argNames;
        }

        ///<inheritdoc/>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            argDes.Add("a", "Erster Summand");
            argDes.Add("b", "Zweiter Summand");
            return argDes;
        }
    }
}
