/*
 * Animates a value travelling along one connector of a Function, blocking the calling thread until
 * the walk ends. A call gets a connector from out_p to in_p through FindConnector and records it
 * in UsedConnectors, which later calls hand back to FindConnector. The connector's path comes from
 * EnhancedSquareRenderer. A value component is added to the Function's component list, moved along
 * the path and left at its end, with NotifyAll after every move.
 */
using System;
using System.Collections.Generic;
using Orinoco.Components;
using System.Drawing;
using Orinoco.Computation;
using System.Threading;

namespace Orinoco.Components.Renderer
{
    public class ComputationFlowSimulator
    {

        private Function function;

        /// <summary>
        /// Contains connectors already passed by the animation yet.
        /// </summary>
        private List<OrinocoConnector> UsedConnectors = new List<OrinocoConnector>();
        
        public ComputationFlowSimulator(Function function_p)
        {
            function = function_p;
        }

        public void SimulateDataflow(OrinocoComponent out_p, OrinocoComponent in_p, OrinocoValue value_p)
        {
            OrinocoConnector connectorToSimulate = OrinocoConnector.FindConnector(function.GetConnectorList(), out_p, in_p, UsedConnectors);
        
            // With no connector or an empty path, nothing is shown or added.
            if (connectorToSimulate != null)
            {
                UsedConnectors.Add(connectorToSimulate);
                List<Point> pathPoints = EnhancedSquareRenderer.CalcPath(connectorToSimulate);
                if (pathPoints.Count > 0)
                {
                    // The last path point is where the value comes to rest.
                    Point endPoint = pathPoints[pathPoints.Count-1];

                    //Display result
                    CompValue valueComponent = value_p.CreateComponent();
                    valueComponent.SetFontSize(10);
                    valueComponent.X = endPoint.X - valueComponent.Width / 2;
                    valueComponent.Y = endPoint.Y;
                    
                    //If first component is a function then simulate computing
                    if (out_p.GetType() == typeof(CompFunction))
                    {                        
                        // Two on/off cycles of 400 ms per step, 1.6 s in all, pass before the
                        // value starts moving.
                        CompFunction functionToSimulate = (CompFunction)out_p;
                        functionToSimulate.IsComputing = true;
                        Thread.Sleep(400);
                        functionToSimulate.IsComputing = false;
                        Thread.Sleep(400);
                        functionToSimulate.IsComputing = true;
                        Thread.Sleep(400);
                        functionToSimulate.IsComputing = false;
                        Thread.Sleep(400);
                    }

                    
                    function.GetComponentList().Add(valueComponent);
                    
                    //simulate data flow
                    PathWalker walker = new PathWalker(pathPoints, 50.0d); //50 Pixels per second
                    Point walkerPosition;
                    // Position depends on elapsed Environment.TickCount time in seconds, not on
                    // the number of loop passes.
                    double startTime = Environment.TickCount / 1000.0d;
                    while (true)
                    {
                        walkerPosition = walker.GetPosition(Environment.TickCount / 1000.0d - startTime);
                        // The walker returns (-1, -1) when the path is done; the value is then
                        // centred on the end point.
                        if (walkerPosition.X == -1 && walkerPosition.Y == -1)
                        {                            
                            valueComponent.X = endPoint.X - valueComponent.Width / 2;
                            valueComponent.Y = endPoint.Y - valueComponent.Height / 2;
                            function.NotifyAll();
                            break;
                        }
                        valueComponent.X = walkerPosition.X - valueComponent.Width / 2;
                        valueComponent.Y = walkerPosition.Y - valueComponent.Height / 2;
                        function.NotifyAll();
                        // About 15 ms pass between frames, and each frame centres the value on the
                        // walker position.
                        Thread.Sleep(15);
                    }
                }               
            }
        }
    }
}
