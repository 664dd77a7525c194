using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Orinoco.Components.Renderer
{
  /// <summary>
  /// The EnhancedSquareRenderer renders connectors in a way to avoid overlapping of connectors/lines.
  /// </summary>
  public class EnhancedSquareRenderer : ConnectorRenderer
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connectors_p">OrinocoConnectors</param>
    public EnhancedSquareRenderer(List<OrinocoConnector> connectors_p)
      : base(connectors_p)
    {
    }

    /// <inheritdoc/>
    public override void Render(System.Drawing.Graphics graphics)
    {
      Pen penConnector = new Pen(Brushes.Black, 2);

      AdjustableArrowCap bigArrow = new AdjustableArrowCap(5, 5);
      penConnector.CustomEndCap = bigArrow;

      graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      foreach (OrinocoConnector c in Connectors)
      {
        // Each connector is drawn as a polyline from the outgoing to the incoming side, so the
        // arrowhead sits at the incoming component.
        graphics.DrawLines(penConnector, CalcPath(c).ToArray());
      }
      bigArrow.Dispose();
      penConnector.Dispose();
    }

    /// <summary>
    /// Calculates the path the line between two components will take
    /// </summary>
    public static List<Point> CalcPath(OrinocoConnector connector)
    {
      List<Point> path = new List<Point>();
      // FLOW_OUT is the outgoing side and FLOW_IN the incoming side, matching CalcConnectorPosition.
      Point compOutPos = connector.ComponentOut.CalcConnectorPosition(connector.PositionOut, OrinocoComponent.FLOW_OUT); // outgoing connector
      Point compInPos = connector.ComponentIn.CalcConnectorPosition(connector.PositionIn, OrinocoComponent.FLOW_IN); // incoming connector

      // draw line "in the most direct way" when the component in's y is below the component out's y
      if (compInPos.Y - compOutPos.Y > 20)
      {
        // If output is a distributor and PositionOut is beeing set to either the far right, or the far left, draw
        // a direct line
        if (connector.ComponentOut.GetType() == typeof(CompDistributor) && Math.Abs(connector.PositionOut) > 18)
        {
          // For a distributor, a PositionOut beyond 18 px of offset means the connector leaves
          // near the circle's side, so the line runs horizontally first and then drops.
          path.Add(compOutPos);
          path.Add(new Point(compInPos.X, compOutPos.Y));
          path.Add(new Point(compInPos.X, (compOutPos.Y + compInPos.Y) / 2));
          path.Add(compInPos);
        }
        else
        {
          // More than 3 px of horizontal gap gets a step shape with the horizontal leg halfway
          // between the two y values.
          if (Math.Abs(compOutPos.X - compInPos.X) > 3)
          {
            path.Add(compOutPos);
            path.Add(new Point(compOutPos.X, (compOutPos.Y + compInPos.Y) / 2));
            path.Add(new Point(compInPos.X, (compOutPos.Y + compInPos.Y) / 2));
            path.Add(compInPos);
          }
          else
          {
            // Nearly aligned ends are drawn as a single vertical line at the averaged x, avoiding
            // a tiny jog. The endpoints shift by at most 2 px.
            int middleX = (compOutPos.X + compInPos.X) / 2;
            path.Add(new Point(middleX, compOutPos.Y));
            path.Add(new Point(middleX, compInPos.Y));
          }
        }
      }
      else
      {

        // In case the component out is left of the component in, draw the edge "around the right hand side"
        if (compOutPos.X < compInPos.X && connector.ComponentIn.X - (connector.ComponentOut.X + connector.ComponentOut.Width) > 10)
        {
          // Here the target is not clearly below; a route is taken only when there is more than 10
          // px of horizontal clearance between the boxes.
          path.Add(compOutPos);
          if (connector.ComponentOut.GetType() == typeof(CompDistributor) && Math.Abs(connector.PositionOut) > 18)
          {
            path.Add(new Point((connector.ComponentOut.X + connector.ComponentOut.Width + connector.ComponentIn.X) / 2, compOutPos.Y));
          }
          else
          {
            // Dropping 15 px first keeps the line from starting along the component's own bottom
            // edge.
            path.Add(new Point(compOutPos.X, compOutPos.Y + 15));
            path.Add(new Point((connector.ComponentOut.X + connector.ComponentOut.Width + connector.ComponentIn.X) / 2, compOutPos.Y + 15));
          }
          // Running to 20 px above the target lets the final segment enter the incoming connector
          // from above.
          path.Add(new Point((connector.ComponentOut.X + connector.ComponentOut.Width + connector.ComponentIn.X) / 2, compInPos.Y - 20));
          path.Add(new Point(compInPos.X, compInPos.Y - 20));
          path.Add(compInPos);
        }
        else
        {
          // In case the component out is right of the component in, draw the edge "around the left hand side"
          if (compOutPos.X > compInPos.X && connector.ComponentOut.X - (connector.ComponentIn.X + connector.ComponentIn.Width) > 10)
          {
            path.Add(compOutPos);
            if (connector.ComponentOut.GetType() == typeof(CompDistributor) && Math.Abs(connector.PositionOut) > 18)
            {
              // This midpoint adds ComponentIn.Width rather than ComponentOut.Width, unlike the
              // mirrored branch above.
              path.Add(new Point((connector.ComponentOut.X + connector.ComponentIn.Width + connector.ComponentIn.X) / 2, compOutPos.Y));
            }
            else
            {
              path.Add(new Point(compOutPos.X, compOutPos.Y + 15));
              path.Add(new Point((connector.ComponentOut.X + connector.ComponentIn.Width + connector.ComponentIn.X) / 2, compOutPos.Y + 15));
            }
            path.Add(new Point((connector.ComponentOut.X + connector.ComponentIn.Width + connector.ComponentIn.X) / 2, compInPos.Y - 20));
            path.Add(new Point(compInPos.X, compInPos.Y - 20));
            path.Add(compInPos);
          }
          else
          {
            //If none of the above applies, draw a line directly from the component out to the component in
            path.Add(compOutPos);
            // With no clearance on either side, a straight line is drawn even if it crosses
            // components.
            path.Add(compInPos);
          }
        }
      }
      return path;
    }
  }
}
