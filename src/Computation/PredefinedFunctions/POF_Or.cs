/*
 * Implements logical OR over two or more boolean arguments and answers with the text values WAHR
 * or FALSCH. Fewer than two arguments, or a non-boolean reached before the first true, gives the
 * error value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    class POF_Or : IComputableFunction
    {
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count >= 2)
            {
                // Arguments are checked in order, and the loop stops at the first true, so a later
                // non-boolean is never seen: (WAHR, 5) gives WAHR, while (FALSCH, 5) gives the
                // error value. The list is used as passed, without ExpandArgumentList.
                foreach (OrinocoValue itOrinocoValue in arguments_p)
                {
                    if (itOrinocoValue.IsTypeOf(OrinocoValue.TYPE_BOOL))
                    {
                        if ((bool)itOrinocoValue.GetBoolValue() == true)
                        {
                            return new OrinocoValue("WAHR");
                        }
                    }
                    else
                    {
                        return OrinocoValue.CreateErrorValue();
                    }
                }
                return  new OrinocoValue("FALSCH");
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        }



        public string GetFunctionName()
        {
            return "ODER";
        }



        public int GetNumOfArguments()
        {
            // -1 marks a variable number of arguments; Compute itself enforces the minimum of two.
            return -1;
        }



        public string GetDescription()
        {
            return "Führ die logische Funtion ODER aus. Sie gibt WAHR zurück, wenn mindestens ein Argumente den Wert WAHR besitzt. Ansonsten wir FALSCH zurück gegeben. Alle Argumente müssen Wahrheitswerte sein.";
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
