using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Orinoco.Components.Renderer
{
    /**
     * Die Klasse SquareRenderer erlaubt es kantige geradlinige Verbindungen zu
     * zeichnen. Dafuer werden zuerst Punkte am Ausgang und Eingang der Verbindung
     * bestimmt. Ausgehend von den Koordinaten der beiden Punkte wird dann eine
     * Mittellinie auf halber Höhe zwischen Ausgang und Eingang gezogen.
     * 
     * Dabei gibt es aber einen kleinen Unterschied: Bei Verbindungen von Verteilern,
     * deren Beine weit genug gespreizt sind, verläuft die Linie zuerst auf der Höhe
     * des Ausgangs waagrecht bis zur X-Position des Eingangs.
     * 
     */
    public class SquareRenderer : ConnectorRenderer
    {

        /**
         * @param connectors_p Liste an Connectoren, die gerendert werden sollen
         */
        public SquareRenderer(List<OrinocoConnector> connectors_p)
            : base(connectors_p)
        {

        }

        /**
         * Rendert die Verbindungen, in diesem Fall als schwarze, kantige Linien. Der
         * Pen definiert die Farbe der Linie und die Endpunkte der Linie sind mit einem 
         * AdjustableArrowCap erweitert; somit werden die Linien als Pfeile angezeigt. 
         * 
         * Es werden in diesem Fall immer 3 Linien (4 Punkte) erstellt.
         * 
         * @param graphics Graphics-Element des Controls
         */
        public override void Render(Graphics graphics)
        {
            //Stift definieren
            Pen pen = new Pen(Brushes.Black, 2);
            // The arrow cap is on the end cap only, so the arrow points at the input.
            AdjustableArrowCap customArrow = new AdjustableArrowCap(5f, 5f);

            pen.CustomEndCap = customArrow;
	
	        //Kantenglaettung
	        graphics.SmoothingMode = SmoothingMode.AntiAlias;	
			
            //Alle Connectors rendern
            Point p0;
            Point p4;
            List<Point> points;
            foreach (OrinocoConnector con in this.Connectors)
            {
                //Ausgangspunkt bestimmen
                p0 = con.ComponentOut.CalcConnectorPosition(con.PositionOut, OrinocoComponent.FLOW_OUT);

                //Endpunkt bestimmen
                p4 = con.ComponentIn.CalcConnectorPosition(con.PositionIn, OrinocoComponent.FLOW_IN);

                //Linien erstellen
                points = new List<Point>();
                
                //erster Punkt ist der Punkt an der Ausgangskomponente
                points.Add(p0);
                                
                // Distributor legs more than 18 units from its centre first run level to the
                // input's X, which gives a horizontal line before the middle segment.
                if(con.ComponentOut.GetType() == typeof(CompDistributor)
                    && Math.Abs(con.PositionOut) > 18)
                {
                    //zweite Punkt ist in X-Richtung auf gleicher Höhe wie der Eingang
                    //ist aber nur relevant, wenn die Beine des Verteilers genug gespreizt
                    //sind
                    points.Add(new Point(p4.X, p0.Y));
                }
                else
                {
                    //zweiter Punkt ist in X-Richtung auf gleich hoher Höhe wie der
                    //Ausgang
                    points.Add(new Point(p0.X, (p0.Y + p4.Y) / 2));    
                }

                //dritter Punkt in X-Richtung auf gleicher Höhe wie der Eingang
                points.Add(new Point(p4.X, (p0.Y + p4.Y) / 2));

                //letzter Punkt ist der Punkt am Eingang
                points.Add(p4);

                // Always four points, so three segments per connector.
                graphics.DrawLines(pen, points.ToArray());
            }
            customArrow.Dispose();
            pen.Dispose();
        }
    }
}
