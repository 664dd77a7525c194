/*
 * Draws every connector as a straight, anti-aliased black line two pixels wide with an arrowhead,
 * running from the output point of its source component to the input point of its target
 * component.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Orinoco.Components.Renderer
{
	public class DirectConnectionsRenderer : ConnectorRenderer
	{
		public DirectConnectionsRenderer(List<OrinocoConnector> connectors_p)
			:base(connectors_p)
		{
		}
		
		public override void Render(Graphics graphics)
		{
			//create style for connection line
			Pen pen = new Pen (Brushes.Black, 2);
			// The cap is set as the end cap, and lines run from the output side to the input side,
			// so each arrow points at the component that receives the flow.
			AdjustableArrowCap bigArrow = new AdjustableArrowCap(5, 5);
			pen.CustomEndCap = bigArrow;			
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
				
			
			//reads all connections and draws them
			foreach(OrinocoConnector connector in Connectors)
			{
				//Get Start and End point of connection
				Point componentOut = connector.ComponentOut.CalcConnectorPosition(connector.PositionOut, OrinocoComponent.FLOW_OUT);
				Point componentIn = connector.ComponentIn.CalcConnectorPosition(connector.PositionIn, OrinocoComponent.FLOW_IN);
				graphics.DrawLine(pen, componentOut, componentIn);
			}
			bigArrow.Dispose();
			pen.Dispose();
		}		
	}
}
