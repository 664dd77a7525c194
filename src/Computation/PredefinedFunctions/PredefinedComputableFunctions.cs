using System;
using System.Collections.Generic;
using Orinoco.Computation;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Klasse, die das Funktionsobjekt für die Max-Funktion kapselt.
    /// </summary>
    class POF_Max : IComputableFunction
    {
        /// <summary>
        /// Berechnet das Maximum einer Menge von Argumenten.
        /// </summary>
        /// <param name="arguments_p"></param>
        /// <returns></returns>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Arguments are expanded first, so list-valued inputs add each element to the
            // comparison.
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);
            // Muss mindestens ein Argument haben...
            if ((arguments_p != null) && arguments_p.Count >= 1)
            {
                // Starting from the smallest double makes any numeric argument replace it,
                // including negative ones.
                double maxValue = double.MinValue;
                foreach (OrinocoValue argument in arguments_p)
                {
                    // Any non-numeric argument makes the whole result an error, even if a maximum
                    // was already found.
                    if (argument.IsTypeOf(OrinocoValue.TYPE_DOUBLE) || 
                        argument.IsTypeOf(OrinocoValue.TYPE_INT))
                    {
                        // ein Güter Wert
                        if (argument.GetDoubleValue() > maxValue)
                        {
                            maxValue = argument.GetDoubleValue();
                        }
                    }
                    else
                    {
                        // Fehler - Argument nicht zulässig
                        return OrinocoValue.CreateErrorValue();
                    }
                } // foreach

                // Wir haben ein Maximum gefunden, wir geben es aus.
                return new OrinocoValue(maxValue);
            }
            else
            {
                // Reached for null or empty input, so MAX always needs at least one value.
                return OrinocoValue.CreateErrorValue();
            }
        } // Compute()

        /// <summary>
        /// Gibt den Name der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public string GetFunctionName()
        {
            return "MAX";
        } // GetFunctionName()

        /// <summary>
        /// Gibt die notwendige Anzahl von Argumenten für die Funktion aus.
        /// </summary>
        /// <returns></returns>
        public int GetNumOfArguments()
        {
            // -1 means any number of arguments; the function dialog shows it as "beliebig".
            return -1;
        } // GetNumOfArguments()

        /// <summary>
        /// Gibt die Beschreibungen der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            return "Gibt das größte Argument als Funktionswert aus";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> result = new List<string>();
            result.Add("a");
            // "..." marks that further arguments may follow "a"; it is shown in the signature
            // only.
            result.Add("...");

            return result;
        }
        
        /// <summary>
        /// Gibt die Beschreibungen der Argumente der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> result = new Dictionary<string, string>();

            return result;
        } // end function GetArgumentsDescriptions()
    } // end class POF_Max
 
    /// <summary>
    /// Klasse, die das Funktionsobjekt für die Not-Funktion kapselt.
    /// </summary>
    class POF_Not : IComputableFunction
    {
        /// <summary>
        /// Berechnet die negierte Eingabe.
        /// </summary>
        /// <param name="arguments_p"></param>
        /// <returns></returns>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Muss genau ein Argument haben...
            if ((arguments_p != null) 
                && (arguments_p.Count == 1) 
                && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_BOOL))
            {
                // Only a single boolean is accepted; no argument expansion is done here, unlike
                // MAX and JETZT.
                return new OrinocoValue(!(arguments_p[0].GetBoolValue()));
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        } // Compute()

        /// <summary>
        /// Gibt den Name der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public string GetFunctionName()
        {
            return "NICHT";
        } // GetFunctionName()

        /// <summary>
        /// Gibt die notwendige Anzahl von Argumenten für die Funktion aus.
        /// </summary>
        /// <returns></returns>
        public int GetNumOfArguments()
        {
            return 1;
        } // GetNumOfArguments()

        /// <summary>
        /// Gibt die Beschreibungen der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            return "Negiert das Argument: Wenn das Argument WAHR ist, wird FALSCH ausgegeben, " +
            "wenn das Argument FALSCH ist, wir WAHR ausgegeben.";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> result = new List<string>();
            result.Add("a");

            return result;
        }

        /// <summary>
        /// Gibt die Beschreibungen der Argumente der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> result = new Dictionary<string, string>();
            result["a"] = "Ein Wahrheitswert";

            return result;
        } // end function GetArgumentsDescriptions()

    }  // end class POF_Not



    /// <summary>
    /// Klasse, die das Funktionsobjekt für TODAY kapselt.
    /// </summary>
    class POF_Today : IComputableFunction
    {
        /// <summary>
        /// Berechnet das das Datum als Zahlenwert.
        /// </summary>
        /// <param name="arguments_p"></param>
        /// <returns></returns>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            // Arguments are expanded before checking, so an argument that expands to nothing still
            // counts as no arguments.
            arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);
            // Darf keine Argumente haben...
            if ((arguments_p == null) || (arguments_p.Count == 0))
            {
                int i = 0;
                // The date is the number of whole days since Model.OriginDateTime, counted from
                // today's midnight.
                i = DateTime.Today.Subtract(Model.OriginDateTime).Days;

                // The day count is passed as a string rather than a number.
                return new OrinocoValue(i.ToString());
            }
            else
            {
                return OrinocoValue.CreateErrorValue();
            }
        } // Compute()

        /// <summary>
        /// Gibt den Name der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public string GetFunctionName()
        {
            return "JETZT";
        } // GetFunctionName()

        /// <summary>
        /// Gibt die notwendige Anzahl von Argumenten für die Funktion aus.
        /// </summary>
        /// <returns></returns>
        public int GetNumOfArguments()
        {
            return 0;
        } // GetNumOfArguments()

        /// <summary>
        /// Gibt die Beschreibungen der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            return "Gibt die aktuelle Datum als Zahlenwert an.";
        }

        public IList<string> GetArgumentNames()
        {
            IList<string> result = new List<string>();

            return result;
        }

        /// <summary>
        /// Gibt die Beschreibungen der Argumente der Funktion aus.
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> result = new Dictionary<string, string>();

            return result;
        } // end function GetArgumentsDescriptions()
    } // end class POF_Today
} // end namespace
