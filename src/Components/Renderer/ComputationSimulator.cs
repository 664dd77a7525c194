using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Orinoco.Components.Renderer {
    /// <summary>
    /// This Class may receive dataflow calculations in order to show computation
    /// 'at work' visually.
    /// </summary>
    public class ComputationSimulator {

        /// <summary>
        /// Creates a delegate function. That can be used to show the
        /// dataflow during calculation.
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="value"></param>
        public delegate void SimulatorFunction(
            OrinocoComponent from,
            OrinocoComponent to,
            Orinoco.Computation.OrinocoValue value);


        /// <summary>
        /// The function which contains the actual renderer.
        /// </summary>
        Function function;

        /// <summary>
        /// Connectors already matched to an earlier dataflow step, passed to FindConnector so the
        /// same connector is not picked twice when two components are linked more than once.
        /// </summary>
        List<OrinocoConnector> UsedConnectors = new List<OrinocoConnector>();

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="function_p">
        /// The functionto render
        /// </param>
        public ComputationSimulator(Function function_p)
        {
            this.function = function_p;
        }

        /// <summary>
        /// Creates an Output-element beside the connector from the out-component....
        /// </summary>
        /// <param name="out_p">
        /// The first component in the dataflow (output)
        /// </param>
        /// <param name="in_p">
        /// The last component in the dataflow (input)
        /// </param>
        /// <param name="value_p">
        /// The value to show on top of the Outputgizmo
        /// </param>
        public void SimulateDataflow(
            OrinocoComponent out_p,
            OrinocoComponent in_p,
            Orinoco.Computation.OrinocoValue value_p)
        {
            // Get the first suitable Connector, which is used in the dataflow
            OrinocoConnector c = OrinocoConnector.FindConnector(
                    this.function.GetConnectorList(),
                    out_p, in_p, this.UsedConnectors);

            // No connector joins the two components yet, so nothing is drawn for this step.
            if( c != null ) {
                // Add the Connector to the List of used Connectors
                // this needs to be done because connections may occur twice
                // and we want to find all used connectors
                UsedConnectors.Add(c);

                // Get the Path of the Connector
                List<Point> path = EnhancedSquareRenderer.CalcPath(c);

                // An empty path has no end point to place the value on.
                if (path.Count > 0) {
                    // put an output-element to the x-axis and half the width
                    // to the left and the y-axis at the last point.
                    Point lastPoint = path[path.Count - 1];

                    // get a compvalue which we need to show the result
                    CompValue o_value = value_p.CreateComponent();

                    // Set before positioning because SetFontSize rebuilds the patch and so changes
                    // Width; centering with the old width would place the value off centre.
                    o_value.SetFontSize(10);

                    // Centres the value horizontally on the connector's end point, e.g. a 40 pixel
                    // wide value at end X 200 starts at X 180.
                    o_value.X = lastPoint.X - o_value.Width / 2;
                    o_value.Y = lastPoint.Y;

                    // add the object to the model, atm we can not remove it
                    this.function.GetComponentList().Add(o_value);

                    // notify the observers
                    this.function.NotifyAll();
                }
            }
        } // SimulateDataflow
    }
}
