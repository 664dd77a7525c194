/*
 * Implements the logical AND function named UND over two or more truth values. Compute checks the
 * type of each argument and combines them with &&. It returns an error value for a null list,
 * fewer than two arguments or any non-bool argument. The other methods supply the name, argument
 * count, description and argument labels.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_And : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count >= 2)
            {
                // Starting at true means that all-true input stays true: WAHR, FALSCH, WAHR gives
                // true, then false, then false, so the result is FALSCH.
                bool result = true;
                foreach (OrinocoValue itOrinocoValue in arguments_p)
                {
                    // Every argument must be a truth value, otherwise the result is an error.
                    if (!itOrinocoValue.IsTypeOf(OrinocoValue.TYPE_BOOL))
                    {
                        // The type check still runs after result has turned false, so WAHR,
                        // FALSCH, 5 yields an error, not FALSCH.
                        return OrinocoValue.CreateErrorValue();
                    }
                    result = result && itOrinocoValue.GetBoolValue();
                }
                return new OrinocoValue(result ? "WAHR" : "FALSCH");
            }
            else
            {
                // A null list, or a list with only one argument, counts as a call error.
                return OrinocoValue.CreateErrorValue();
            }
        }

        public string GetFunctionName()
        {
            return "UND";
        }

        public int GetNumOfArguments()
        {
            // Returns -1 instead of a fixed count, while Compute itself accepts any count of two
            // or more.
            return -1;
        }

        public string GetDescription()
        {
            return "Führt die logische Funktion UND aus. Sie gibt WAHR zurück, wenn alle Argumente den Wert WAHR besitzen. Ansonsten wird FALSCH zurück gegeben. Alle Argumente müssen Wahrheitswerte sein.";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> args = new List<string>();
            args.Add("a");
            args.Add("b");
            args.Add("...");
            return args;
        }

        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> args = new Dictionary<string, string>();
            return args;
        }
    }
}
