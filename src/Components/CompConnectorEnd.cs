using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Orinoco.Components
{
    /**
     * Dies ist ein Mittelding zwischen einem Verteiler und einer normalen
     * Komponente, mit Eigenschaften von beiden. Wird eine Verbindung zwischen
     * einem Ausgang und einer normalen Komponente nachträglich verschoben, so
     * wird ein ConnectorEnd erstellt, also an der Stelle, an der der Nutzer den
     * Connector losgelassen hat. Diese ConnectorEnds dienen dann sozusagen als
     * neuer Ausgang bzw. Eingang der betroffenen Verbindung.
     **/
    [Serializable()]
    public class CompConnectorEnd : OrinocoComponent
    {
        /// <summary>
        /// TYPE_START and TYPE_STOP are the only values for type.
        /// </summary>
        public const int TYPE_START = 1; //Diese Art bedeutet, dass die Komponente am Ausgang angeschlossen wird
        public const int TYPE_STOP = 2; //Diese Art bedeutet, dass die Komponente am Eingang angeschlossen wird

        private OrinocoConnector Connector;
        private int type;

        /**
         * @return Typ des CompConnectorEnd
         */
        public int Type
        {
            get
            {
                return this.type;
            }
        }

        /**
         * @param Connector_p Connector, an dem CompConnectorEnd angeschlossen wird
         * @param type_p Typ des ConnectorEnds (START oder STOP)
         * @param id eindeutige id
         * 
         */
        public CompConnectorEnd(OrinocoConnector Connector_p, int type_p, int id, Function function_p)
            : base(id, function_p)
        {           
            this.Text = "Connector-End";

            this.Connector = Connector_p;
            this.type = type_p;
        }

        /**
         * Das Patch einer CompConnectorEnd-Komponente zeichnet einen einfachen Kreis, der bei Hervorhebung rot gefüllt wird.
         */
        protected override void UpdatePatch()
        {
            //Patch ist 20 x 20 Pixel groß
            this.height = 20;
            // The patch is a fixed 20 by 20 pixels; the circle is drawn with a 2 pixel margin.
            this.width = 20;

            // The old bitmap is disposed before replacement so its GDI handle is not left open.
            this.patch.Dispose();
            this.patch = new Bitmap(this.width, this.height);

            Graphics g = Graphics.FromImage(this.patch);

            //Kantenglaettung
	        g.SmoothingMode = SmoothingMode.AntiAlias;
			
            // When not highlighted, the bitmap stays empty and the end is not visible.
            if (this.highlighted == true)
            {
                //Kreis rot haben, wenn er hevorgehoben wird
                Brush b = Brushes.Red;

                g.FillEllipse(b, 2, 2, 16, 16);

                //gelber Umriss
                Pen pen = new Pen(Brushes.Yellow, 1.5f);

                //Ellipse -> 16 x 16
                g.DrawEllipse(pen, 2, 2, 16, 16);
                pen.Dispose();
            }
            g.Dispose();
        }

        /**
         * Diese Methode macht hier nichts.
         * 
         * @param x_p x-Koordinate des Mausklick-Events
         * @param y_p y-Koordinate des Mausklick-Events
         */
        public override void ShowConfigWindow(int x_p, int y_p)
        {
        }

        /**
         * Gibt immer -1 zurück, weil der ConnectorEnd nur einen Connector hat.
         * 
         * @param x_p x-Koordinate des Mausklick-Events
         * @param y_p y-Koordinate des Mausklick-Events
         * @param type_p CONNECTOR_IN (von oben rein gehen Verbindungen)/ CONNECTOR_OUT (nach unten gehen Verbindungen)
         * 
         * @return -1 (CompConnectorEnd hat nur einen Connector)
         */
        public override double CalcPositionCoefficient(int x_p, int y_p, int type_p)
        {
            // A single connector, so no position coefficient is needed.
            return FLOW_ILLEGAL_POSITION;
        }

        /**
         * Gibt immer den Punkt (0, 0) zurück.
         * 
         * @param PositionCoefficient wird nicht verwendet
         * @param type_p wird nicht verwendet
         * 
         * @return Point (0, 0)
         */
        public override Point CalcConnectorPosition(double PositionCoefficient, int type_p)
        {
            // Always the origin, regardless of where the component is placed.
            return new Point(0, 0);
        }

        /**
         * @return Connector, an dem ConnectorEnd angeschlossen ist
         */
        public OrinocoConnector GetConnector()
        {
            return this.Connector;
        }
    }
}
