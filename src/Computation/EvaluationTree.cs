/*
 * Builds an evaluation tree from a diagram by starting at an output component and walking
 * connectors backwards: each connector whose ComponentIn is the current component contributes its
 * ComponentOut as a child. Output, distributor and function components become Composite nodes;
 * constants, inputs and any other components become Leaf nodes. The visualization mode chosen at
 * construction decides which simulator callback, if any, is handed to every Composite. Compute
 * then evaluates from the root and returns the result as text, while a per-connector visit counter
 * makes cyclic diagrams raise an exception instead of expanding forever.
 */
using System;
using System.Collections.Generic;
using Orinoco.Computation.PredefinedFunctions;
using Orinoco.Components;
using Orinoco.Components.Renderer;

namespace Orinoco.Computation
{
    public class EvaluationTree
    {
        public static int VISUALIZATION_NO = 0;
        public static int VISUALIZATION_RESULTS = 2;
        public static int VISUALIZATION_DATAFLOWS = 3;

        /// <summary>
        /// Static, so it is shared by all trees: two visualizing computations never interleave
        /// clearing the function's component values with evaluating.
        /// </summary>
        private static readonly object syncLock = new object();

        protected ITreeElement Root;
        private List<OrinocoConnector> connectorList;
        private FunctionProvider functionProvider = new FunctionProvider();
        private IDictionary<string, string> InputVariables;
        private int Visualization;

        private Function function;

        /// <summary>
        /// Counts how often each connector has been followed while building; CycleDetected reads it
        /// before every expansion.
        /// </summary>
        private Dictionary<OrinocoConnector, int> PathCounterList = new Dictionary<OrinocoConnector, int>(); 

        public EvaluationTree(CompOutput compOutput_p, List<OrinocoConnector> connectorList_p, IDictionary<string, string> input_p, int Visualization_p = 0)
        {
            this.connectorList = connectorList_p;
            this.Visualization = Visualization_p;
            this.InputVariables = input_p;
            this.function = compOutput_p.GetFunction();
            // Both visualization modes pass SimulateDataflow as the callback; they differ only in
            // which simulator object is created for the output's function.
            if (Visualization_p == VISUALIZATION_DATAFLOWS)
            {
                ComputationFlowSimulator sim = new ComputationFlowSimulator(compOutput_p.GetFunction());
                this.Root = this.BuildBranch(compOutput_p, new ComputationSimulator.SimulatorFunction(sim.SimulateDataflow));
            }
            else if (Visualization_p == VISUALIZATION_RESULTS)
            {
                ComputationSimulator sim = new ComputationSimulator(compOutput_p.GetFunction());
                this.Root = this.BuildBranch(compOutput_p, new ComputationSimulator.SimulatorFunction(sim.SimulateDataflow));
            }
            else
            {
                this.Root = this.BuildBranch(compOutput_p);
            }
        }

        private ITreeElement BuildBranch(OrinocoComponent rootComponent, ComputationSimulator.SimulatorFunction simulatorFunction_p = null)
        {
            ITreeElement treeElement = null;
            // Checked before each component is expanded, so building stops once some connector has
            // been followed more than 12 times.
            if (this.CycleDetected())
            {
                throw new CycleEcxeption();
            }
            if (rootComponent.GetType() == typeof(CompOutput) || rootComponent.GetType() == typeof(CompFunction) || rootComponent.GetType() == typeof(CompDistributor))
            {
                // Output and distributor components pass their inputs through a multi-identity
                // function rather than computing anything.
                if (rootComponent.GetType() == typeof(CompOutput) || rootComponent.GetType() == typeof(CompDistributor))
                {
                    POF_MultiIdentity identity = new POF_MultiIdentity();
                    treeElement = new Composite(rootComponent, identity, simulatorFunction_p);
                }
                else
                {
                    // Lookup uses the upper-cased component text: built-in functions first, then
                    // model functions whose Name equals it; with no match UnknownFunctionException
                    // is thrown.
                    IComputableFunction function = this.functionProvider.GetFunction(rootComponent.Text.ToUpper());
                    if (function == null)
                    {
                        foreach (Function modelFunction in Model.GetInstance().GetModelFunctionList())
                        {
                            if (rootComponent.Text.ToUpper() == modelFunction.Name)
                            {
                                function = modelFunction;
                                break;
                            }
                        }
                    }
                    if (function == null)
                    {
                        throw new UnknownFunctionException(rootComponent.Text);
                    }
                    treeElement = new Composite(rootComponent, function, simulatorFunction_p);
                }
                // Children are attached in the order their connectors appear in the connector
                // list, and that order is the argument order seen by the function.
                List<OrinocoComponent> list = this.FindChildren(rootComponent);
                foreach (OrinocoComponent component in list)
                {
                    ((Composite)treeElement).AddChild(this.BuildBranch(component, simulatorFunction_p));
                }
                return treeElement;
            }
            // Only constants and inputs receive a value here; any other component type becomes a
            // Leaf holding null.
            OrinocoValue value = null;
            if (rootComponent.GetType() == typeof(CompConstant))
            {
                value = new OrinocoValue(rootComponent.Text);
            }
            else if (rootComponent.GetType() == typeof(CompInput))
            {
                // The input map must hold an entry for the text of every input component reached;
                // a cell-reference input also keeps that text as its reference.
                value = new OrinocoValue(this.InputVariables[rootComponent.Text]);
                if (((CompInput)rootComponent).CellReference)
                {
                    value.SetCellReference(rootComponent.Text);
                }
            }
            treeElement = new Leaf(rootComponent, value);
            return treeElement;
        }

        public string Compute(StackMonitor stackMonitor = null)
        {
            if (stackMonitor == null)
            {
                // A fresh StackMonitor is created for each call when the caller passes none.
                stackMonitor = new StackMonitor(100000);
            }
            if (this.Visualization != VISUALIZATION_NO)
            {
                // Visualizing runs clear the function's stored component values and evaluate under
                // the shared lock, so two such runs do not overlap.
                lock (syncLock)
                {
                    this.function.ClearCompValues();
                    return this.Root.RetrieveValue(stackMonitor).ToString();
                }
            }
            return this.Root.RetrieveValue(stackMonitor).ToString();
        }

        private List<OrinocoComponent> FindChildren(OrinocoComponent parent_p)
        {
            List<OrinocoComponent> children = new List<OrinocoComponent>();
            foreach (OrinocoConnector connector in this.connectorList)
            {
                // Components are matched by reference, so only connectors attached to this exact
                // component object count.
                if (connector.ComponentIn == parent_p)
                {
                    children.Add(connector.ComponentOut);
                    // The counter rises each time a connector is followed, so a component reached
                    // by several paths raises the counts of its input connectors once per
                    // expansion.
                    this.ApplyPathCounter(connector);
                }
            }
            return children;
        }

        private static int CompareConnector(OrinocoConnector c1, OrinocoConnector c2)
        {
            return (int)(c1.PositionIn * 1000.0 + 0.5) - (int)(c2.PositionIn * 1000.0 + 0.5);
        }

        private void ApplyPathCounter(OrinocoConnector c)
        {
            if (this.PathCounterList.ContainsKey(c))
            {
                this.PathCounterList[c] = this.PathCounterList[c] + 1;
            }
            else
            {
                this.PathCounterList.Add(c, 1);
            }
        }

        /// <summary>
        /// Every connector counted more than 11 times highlights its target component, and counts
        /// above 12 also report a cycle; e.g. a count of 12 only highlights, while 13 makes
        /// BuildBranch throw. Highlighting is set here and never cleared.
        /// </summary>
        private bool CycleDetected()
        {
            bool cycleFound = false;
            foreach (KeyValuePair<OrinocoConnector, int> pair in this.PathCounterList)
            {
                if (pair.Value > 12)
                {
                    cycleFound = true;
                    pair.Key.ComponentIn.Highlighted = true;
                }
                else if (pair.Value > 11)
                {
                    pair.Key.ComponentIn.Highlighted = true;
                }
            }
            return cycleFound;
        }
    }
}
