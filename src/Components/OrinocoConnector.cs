/*
 * Links an outgoing component to an incoming one, each with a position coefficient that the
 * component turns into a point through CalcConnectorPosition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Orinoco.Components
{
  /// <summary>
  /// Implements an OrinocoConnector.
  /// </summary>
  [Serializable]
  public class OrinocoConnector
  {
    private double pIn, pOut;
    private OrinocoComponent cIn, cOut;
    public double PositionIn { get { return pIn; } set { pIn=value; } }
    public double PositionOut { get { return pOut; } set { pOut = value; } }
    public OrinocoComponent ComponentIn { get { return cIn; } set { cIn = value; } }
    public OrinocoComponent ComponentOut { get { return cOut; } set { cOut = value; } }

    /// <summary>
    /// Constructor
    /// </summary>
    public OrinocoConnector(OrinocoComponent ComponentIn_p, double PositionIn_p, OrinocoComponent ComponentOut_p, double PositionOut_p)
    {
      pIn = PositionIn_p;
      cIn = ComponentIn_p;
      pOut = PositionOut_p;
      cOut = ComponentOut_p;
    }

    public static OrinocoConnector FindConnector(IList<OrinocoConnector> ConnectorList_p, OrinocoComponent Out_p, OrinocoComponent In_p, IList<OrinocoConnector> ExcludeList_p = null)
    {
      foreach (OrinocoConnector c in ConnectorList_p)
      {
        // Components match by reference, and Out_p is checked against ComponentOut even though it
        // comes before In_p in the parameters; passing earlier matches as ExcludeList_p yields the
        // next connector between the same pair, and null means none is left.
        if (c.ComponentIn == In_p && c.ComponentOut == Out_p && (ExcludeList_p == null || ExcludeList_p.Contains(c) == false))
        {
          return c;
        }
      }
      return null;
    }
  }
}
