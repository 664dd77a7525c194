/*
 * An evaluation tree built without visualization, whose GetTerm turns the diagram behind an output
 * component into a term string prefixed with ' = '.
 */
using System;
using System.Collections.Generic;
using Orinoco.Components;
using Orinoco.Components.Renderer;
using Orinoco.Computation.PredefinedFunctions;

namespace Orinoco.Computation.Term
{ 
    public class OrinocoTermConverterEvaluationTree : EvaluationTree
    {
        public OrinocoTermConverterEvaluationTree(CompOutput compOutput_p, List<OrinocoConnector> connectorList_p, IDictionary<String, String> input_p)
            : base(compOutput_p, connectorList_p, input_p, EvaluationTree.VISUALIZATION_NO)
        { 
        }

        public String GetTerm()
        {
            // The root is the output component, which adds no text of its own, so the term is that
            // of its first connected child.
            string returnString = " = ";
            returnString += Root.RetrieveOrinocoTerm();
            return returnString;
        }
    }
}
