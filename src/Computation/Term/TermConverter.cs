using System.Collections.Generic;
using Orinoco.Components;
using Orinoco.Computation.PredefinedFunctions;

namespace Orinoco.Computation.Term
{
    /**
     * Diese Klasse wird für die Darstellung der mathematischen Terme benötigt.
     * 
     */
    public class TermConverter
    {
        protected Function function;

        protected FunctionProvider provider = new FunctionProvider();
        protected NotationConversion notationConversion = new NotationConversion();

        /**
         * 
         * @param function_p aktuelle Funktion
         * 
         */
        public TermConverter(Function function_p)
        {
            this.function = function_p;                                                
        }

        /**
         * Erstellt für jeden Output der Funktion einen Auswertungsbaum
         * (OrinocoTermConverterEvaluationTree) und ermittelt daraus den zugehörigen Term.
         * Der Term wird bei CompOutput gestartet und bis zu den Inputs aufgebaut.
         * 
         * @return Dictionary<string, string> terme
         * 
         */
        public IDictionary<string, string> RetrieveTerms()
        {
            IDictionary<string, string> terms = new Dictionary<string, string>();
            // Each input maps to its own name, so the terms show input names rather than values.
            IDictionary<string, string> inputs = GetInputDictionary();
            

            foreach (OrinocoComponent comp in function.GetComponentList())
            {
                // Exact type test, as in the dialog.
                if (comp.GetType() == typeof(CompOutput))
                {
                    try
                    {
                        OrinocoTermConverterEvaluationTree evalTree = new OrinocoTermConverterEvaluationTree((CompOutput)comp, this.function.GetConnectorList(), inputs);
                        // Keyed by output text; two outputs with the same text make Add throw.
                        terms.Add(comp.Text, evalTree.GetTerm());
                    }
                    catch (CycleEcxeption)
                    {
                        // A cycle becomes an error text in the term for that output instead of
                        // stopping the others.
                        terms.Add(comp.Text, "Fehler im Term (Zyklus)");
                    }
                }
            }
            // Without any output there is no term; null lets the window say so.
            return terms.Count > 0 ? terms : null;
        }


        /**
         * Gibt ein Dictionary mit den Inputs der Funktion zurueck.
         * 
         * @return Dictionary mit dem Namen des Inputs als Schlüssel und als Wert
         * 
         */
        private IDictionary<string, string> GetInputDictionary()
        {
            Dictionary<string,string> dic = new Dictionary<string, string>();

            foreach (OrinocoComponent comp in this.function.GetComponentList())
            {
                if (comp.GetType() == typeof(CompInput))
                {
                    dic.Add(comp.Text, comp.Text);
                }
            }
            return dic;
        }

    }
}
