/*
 * Models a distributor as a 50-pixel circle that redraws its bitmap, opens a modal settings dialog
 * at a screen point, and converts between points and connector position coefficients.
 * CalcPositionCoefficient and CalcConnectorPosition must use the same centre and radius to stay
 * inverse to each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Orinoco.Components.ConfigViews;
using System.Windows.Forms;

namespace Orinoco.Components
{
  /// <summary>
  /// Implements the distributor data model
  /// </summary>
  [Serializable]
  public class CompDistributor : OrinocoComponent
  {
    private const double POSITION_LEFT = 0.0;
    private const double POSITION_MIDDLE = 0.5;
    private const double POSITION_RIGHT = 1.0;
    private List<OrinocoConnector> OutCon = new List<OrinocoConnector>();

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="id">ID of the distributor instance</param>
    /// <param name="function_p">Function the distributor instance belongs to</param>
    public CompDistributor(int id, Function function_p) :
      base(id, function_p)
    {
      this.Text = "Distributor";
    }

    /// <inheritdoc/>
    protected override void UpdatePatch()
    {
      height = 50;
      width = 50;
      // The old bitmap is released before a new one replaces it, so patch must already hold a
      // bitmap when this runs.
      patch.Dispose();
      #region render
      patch = new System.Drawing.Bitmap(width, height);
      Graphics g = Graphics.FromImage(patch);
      g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Brush fillColor = Brushes.Yellow;
      if (BlackWhite)
      {
        fillColor = Brushes.White;
      }
      // The 2-pixel inset and the width minus 5 keep the ellipse and its outline inside the
      // bitmap.
      g.FillEllipse(fillColor, 2, 2, width - 5, height - 5);
      Pen bePen;
      if (highlighted == true)
      {
        bePen = new System.Drawing.Pen(Brushes.Pink, 4);
      } else {
        bePen = new System.Drawing.Pen(Brushes.Black, 2);
      }
      g.DrawEllipse(bePen, 2, 2, width - 5, height - 5);
      bePen.Dispose();
      g.Dispose();
      #endregion
    }

    /// <inheritdoc/>
    public override void ShowConfigWindow(int x_p, int y_p)
    {
      Form FormRefConfig = new FormDistributorConfig(this)
      {
        StartPosition = FormStartPosition.Manual,
        Location = new Point(x_p, y_p)
      };
      FormRefConfig.ShowDialog();
    }

    /// <inheritdoc/>
    public override double CalcPositionCoefficient(int x_p, int y_p, int type_p)
    {
      // FLOW_OUT is the outgoing side; any other type gets the middle position.
      if(type_p == FLOW_OUT) // outgoing connector
      {
        double radius = (width - 5)/2.0;
        double x0 = X + 2 + radius;
        double y0 = Y + 2 + radius;
        double xsub = x_p - x0;
        double ysub = y_p - y0;
        double hypo = Math.Sqrt(xsub * xsub + ysub * ysub);
        // The point is projected onto the rim and only its horizontal offset from the centre is
        // kept: with width 50 the radius is 22.5, so a point 30 right and 40 below the centre
        // gives 22.5 / 50 * 30 = 13.5.
        double positionCoef = ((radius) / hypo) * xsub;
        return positionCoef;
      }
      return POSITION_MIDDLE;
    }

    /// <inheritdoc/>
    public override System.Drawing.Point CalcConnectorPosition(double PositionCoefficient, int type_p)
    {
      Point pos = new Point(0, 0);
      double radius = (width - 5)/2.0;
      double x0 = X + 2 + radius;
      double y0 = Y + 2 + radius;
      if(type_p == FLOW_IN) // incoming connector
      {
        // Incoming connectors always sit at the top centre, whatever the coefficient.
        pos.X = x + width/2;
        pos.Y = y;
      } else
      {
        pos.X = (int)(x0 + PositionCoefficient + 0.5); //Runden
        // The coefficient is the x offset and y lies on the lower half of the circle, so 13.5
        // gives sqrt(22.5² − 13.5²) = 18 below the centre; adding 0.5 before the cast rounds to
        // the nearest pixel.
        pos.Y = (int)( y0 + Math.Sqrt(radius*radius - Math.Min(PositionCoefficient, radius)*Math.Min(PositionCoefficient, radius)) + 0.5); //Runden
      }
      return pos;
    }
  }
}
