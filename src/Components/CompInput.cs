/*
 * Draws a diagram component as a filled, bordered box around its text. The box is sized from the
 * measured text and, when flagged as a cell reference, widened to fit a symbol in its top right
 * corner. Setting CellReference redraws the bitmap and then notifies the owning function. For
 * connectors only the outgoing flow side is handled: CalcPositionCoefficient turns a point into a
 * fraction of the width, and CalcConnectorPosition turns that fraction back into a point on the
 * bottom edge.
 */
using System;
using Orinoco.Properties;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using Orinoco.Components.ConfigViews;

namespace Orinoco.Components
{
    [Serializable()]
    public class CompInput : OrinocoComponent
    {
        private bool isCellReference;
        public bool CellReference
        {
            get { return isCellReference; }
            set
            {
                // The field is set before UpdatePatch because the drawing reads it to choose the
                // width and whether to draw the symbol.
                isCellReference = value;
                UpdatePatch();
                function.NotifyAll();
            }
        }

        //Object creation
        public CompInput(int id,Function function_p)
            : base(id,function_p)
        {
            this.Text = "Eingabe " + id;
            isCellReference = false;
        }



        protected override void UpdatePatch()
        {
            string TextAsStr = this.text;

            // A null or empty text is replaced by one space so the measured size, and with it the
            // box, does not collapse to zero.
            if (TextAsStr == null || TextAsStr.Length < 1)
                TextAsStr = " ";

            SizeF textSize;
            // The old bitmap is used only for measuring, so patch must already exist here; it is
            // disposed right after and replaced by one of the new size.
            using (Graphics measure = Graphics.FromImage(patch))
                textSize = measure.MeasureString(TextAsStr, font);
            // Height is twice the text height, and width adds one text height of padding, or two
            // with the symbol; e.g. text measuring 60 by 16 gives a 76 by 32 box, or 92 by 32 with
            // the symbol.
            this.height = (int)(textSize.Height * 2);
            if (isCellReference == false)
                width = (int)(textSize.Width + textSize.Height * 1);
            else
                width = (int)(textSize.Width + textSize.Height * 2);
            patch.Dispose();

            // create bitmap for image
            patch = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(patch);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Brush bgb = Brushes.SkyBlue;
            if (BlackWhite == true)
                bgb = Brushes.White;

            // draw a button with border
            g.FillRectangle(bgb, 0, 0, width - 1, height - 1);

            Pen pen;
            if (highlighted)
                pen = new Pen(Brushes.Pink, 6);
            else
                pen = new Pen(Brushes.Black, 2);

            g.DrawRectangle(pen, 0, 0, width - 1, height - 1);

            if (isCellReference == true)
            {
                // The symbol is a square of half the box height, 3 pixels in from the top and
                // right edges; for a 32 high box it is 16 by 16 at (width - 19, 3).
                g.DrawImage(global::Orinoco.Properties.Resources.SymbolZellenReferenz, (width - ((float)height / 2) - 3), 3, (float)height / 2, (float)height / 2);
            }

            // Starting at a quarter of the height leaves half a text height above the text, which
            // centers it vertically in the box that is twice as high.
            g.DrawString(TextAsStr, font, Brushes.Black, height / 4, height / 4);
            pen.Dispose();
            g.Dispose();
        }



        public override void ShowConfigWindow(int x_p, int y_p)
        {
            FormInputConfig c = new FormInputConfig(this);
            // Location is only honored with a manual start position; ShowDialog then blocks until
            // the dialog closes.
            c.StartPosition = FormStartPosition.Manual;
            c.Location = new Point(x_p, y_p);
            c.ShowDialog();
        }



        /// <summary>
        /// Only FLOW_OUT gets a real coefficient, the fraction of the width at x; everything else
        /// returns -1.
        /// </summary>
        public override double CalcPositionCoefficient(int x_p, int y_p, int type_p)
        {
            double positionCoefficient = FLOW_ILLEGAL_POSITION;
            if (type_p == FLOW_OUT)
            {
                // Assigning the offset to a double before dividing keeps the division fractional;
                // e.g. a point 25 pixels right of x on a 100 wide box gives 0.25, where integer
                // division would give 0. The y coordinate is not used.
                positionCoefficient = x_p - this.x;
                positionCoefficient = positionCoefficient / this.width;
                return positionCoefficient;
            }
            else
            {
                return positionCoefficient;
            }
        }



        /// <summary>
        /// Inverse of CalcPositionCoefficient: for FLOW_OUT the point sits on the bottom edge at
        /// coefficient times width, rounded; e.g. 0.5 on a 100 wide box gives x + 50.
        /// </summary>
        public override Point CalcConnectorPosition(double PositionCoefficient, int type_p)
        {
            Point p = new Point(-1, -1);

            if (type_p == FLOW_OUT)
            {
                p.X = (int)(PositionCoefficient * Width + 0.5f) + x;
                p.Y = y + height;
                return p;
            }
            else
            {
                return p;
            }
        }
    }
}
