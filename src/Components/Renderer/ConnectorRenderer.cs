/*
 * Abstract base for drawing a shared list of connectors onto a Graphics surface; each subclass
 * decides how a connector is drawn.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
namespace Orinoco.Components.Renderer
{
	public abstract class ConnectorRenderer
	{
		protected List<OrinocoConnector> Connectors;
		
		public ConnectorRenderer(List<OrinocoConnector> Connectors_p)
		{
			this.Connectors = Connectors_p;
		}
		
		public abstract void Render(Graphics g);
	}
}
