using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Identitäts-Operator, der mehr als ein Argument zulässt. Es wird aber nur das erste Argument zurückgegeben.
    /// Dient zum Entfernen von nicht angeschlossenen Operatoren, die eventuell doch ein Wert liefern würden.
    /// </summary>
    class POF_MultiIdentity : IComputableFunction
    {
        ///<inheritdoc/>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Die Funktion muss mindestens ein Argument haben.
            if (arguments_p != null && arguments_p.Count >= 1)
                return arguments_p[0];  // Das erste Argument zurückgeben.
            else
                return OrinocoValue.CreateErrorValue();
        }
        

        ///<inheritdoc/>
        public string GetFunctionName()
        {
            // The first argument is returned as the same object; no argument yields the error
            // value.
            return "IDENTITÄT";
        }

        ///<inheritdoc/>
        public int GetNumOfArguments()
        {
            // The argument count is open; Compute only needs at least one.
            return -1;
        }

        /// <summary>
        /// Liefert eine Beschreibung, was die Funktion angeben kann.
        /// </summary>
        /// <returns>Beschreibung</returns>
        public string GetDescription()
        {
            return "Liefert das Argument als Funktionswert";
        }

        /// <summary>
        /// Liefert alle Variablennamen der Argumente dieser Funktion.
        /// </summary>
        /// <returns>Aufzählung der Variablennamen, Reihenfolge ist signifikant.</returns>
        public IList<string> GetArgumentNames()
        {
            IList<string> argNames = new List<string>();
            argNames.Add("x");
            return argNames;
        }

        /// <summary>
        /// Liefert die Beschreibungen zu den einzelnen Argumenten.
        /// </summary>
        /// <returns>Wörterbuch der Form Argumentname->Beschreibung</returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            // No description is supplied for "x"; callers get an empty dictionary.
            IDictionary<string, string> argDes = new Dictionary<string, string>();
            return argDes;
        }
    }
}
