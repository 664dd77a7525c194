/*
 * Draws an output component as a filled, outlined box sized to its label, and puts its single
 * incoming connector at the middle of its top edge. Setting Text, in the constructor or later,
 * runs UpdatePatch. UpdatePatch rebuilds the bitmap and sets the width that CalcConnectorPosition
 * reads through Width.
 */
using System;
using System.Drawing;
using Orinoco.Components.ConfigViews;

namespace Orinoco.Components
{
    [Serializable]
    public class CompOutput : OrinocoComponent
    {

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        /// <param name="id"></param>
        public CompOutput(int id, Function function_p)
            : base(id, function_p)
        {
            // Going through the Text property rather than the field makes the base class redraw
            // the patch and notify the function, so width and height are set from construction on.
            this.Text = "Ausgabe " + id;
        }


        protected override void UpdatePatch()
        {
            //wenn Text nicht vorhanden, wird ein Leerzeichen verwendet!
            String myText = this.text;
            // An empty or null label is measured as a single space, so the box still gets a
            // nonzero height.
            if ((myText == null) || (myText.Length < 1)) myText = " ";


            //Berechnung der Textgröße
            SizeF textSize;
            // The current patch only serves as a surface for measuring, so it has to be used here,
            // before it is disposed below.
            using (Graphics measure = Graphics.FromImage(this.patch))
                textSize = measure.MeasureString(myText, font);
            // Height is twice the text height and width adds one text height, leaving a
            // quarter-height margin: text measuring 40×20 gives a 60×40 box with the text drawn at
            // (10,10).
            this.height = (int)(textSize.Height * 2);
            this.width = (int)(textSize.Width + textSize.Height);

            //Erstellung neues Patch mit berechneten Maßen
            this.patch.Dispose();
            this.patch = new Bitmap(this.width, this.height);
            Graphics g = Graphics.FromImage(this.patch);


            //Zeichnen des Patch
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Standard Brush...
            Brush myBrush = Brushes.Chartreuse;

            if (blackWhite)
            {
                myBrush = Brushes.White;
            }

            // Drawing up to width-1 and height-1 keeps the right and bottom edges inside the
            // bitmap.
            g.FillRectangle(myBrush, 0, 0, width - 1, height - 1);

            Pen myPen;

            // Standard...
            if (highlighted)
            {
                myPen = new Pen(Brushes.Pink, 6);
            }
            else
            {
                myPen = new Pen(Brushes.Black, 2);
            }

            g.DrawRectangle(myPen, 0, 0, width - 1, height - 1);
            g.DrawString(myText, font, Brushes.Black, height / 4, height / 4);
            // Only the pen and the Graphics are disposed; the brushes come from the shared Brushes
            // class.
            myPen.Dispose();
            g.Dispose();
        }// end method updatePatch

        // begin method ShowConfigWindow
        public override void ShowConfigWindow(int x_p, int y_p)
        {
            FormOutputConfig myForm = new FormOutputConfig(this);
            myForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            myForm.Location = new Point(x_p, y_p);
            // ShowDialog blocks until the form closes, so any edits made in it are in place when
            // this returns.
            myForm.ShowDialog();
        }

        //begin methode calcPositionCoefficient
        public override double CalcPositionCoefficient(int x_p, int y_p, int type_p)
        {
            // An input always gets the middle of the edge, whatever point is passed; every other
            // type is refused.
            if (type_p == FLOW_IN)
            {
                return 0.5;
            }
            else
            {
                return FLOW_ILLEGAL_POSITION;
            }
        }

        /// <summary>
        /// Implements the abstract method of orinoco-component.
        /// </summary>
        /// <param name="PositionCoefficient"></param>
        /// <param name="type_p"></param>
        /// <returns></returns>
        public override Point CalcConnectorPosition(double PositionCoefficient, int type_p)
        {
            Point p = new Point(-1, -1);

            if (type_p == FLOW_IN)
            {
                // The coefficient maps across the width from the left edge, rounded by adding 0.5
                // before truncation: x 100, width 60 and 0.5 give 130, on the top edge at y. Types
                // other than input keep (-1,-1).
                p.X = (int)(PositionCoefficient * this.Width + 0.5) + this.x;
                p.Y =  this.y;
            }

            return p;
        } // end method CalcConnectorPosition
    } //end class CompOutput
} //end namespace orinoco.components
