/*
 * Draws a function block as an orange or white ellipse sized to its text, with a gear image laid
 * over it while IsComputing is set. Inputs attach along the top of the ellipse at a stored
 * fraction of the width. The output point sits at the bottom centre. Setting IsComputing redraws
 * the bitmap and notifies the owning Function's subscribers, which is how ClearCompValues removes
 * the marker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace Orinoco.Components
{
    [Serializable()]
    public class CompFunction : OrinocoComponent
    {
        private bool isComputing;
        public bool IsComputing
        {
            get { return isComputing; }
            // Every assignment, even of the same value, redraws the patch and notifies
            // subscribers.
            set
            {
                isComputing = value;
                UpdatePatch();
                function.NotifyAll();
            }
        }
        List<OrinocoConnector> OutCon = new List<OrinocoConnector>();
        public CompFunction(int id, Function function_p):base(id, function_p)
        {
            this.Text = "Funktion " + id;
        }

        protected override void UpdatePatch()
        {
            string textToSet = Text;
            // An empty text is measured as one space, so the ellipse still gets a size based on
            // the text height.
            if(textToSet == null || textToSet.Length<1)
                textToSet = " ";

            SizeF textsize;
            using (Graphics measure = Graphics.FromImage(patch))
                textsize = measure.MeasureString(textToSet, this.font);
            // Height is twice the text height plus 13, and width is text width plus text height
            // plus 11, at least 100. A text measuring 60 x 18 gives height 49 and width 89, which
            // is raised to 100.
            this.height = (int)(textsize.Height *2) +13;
            this.width = (int)(textsize.Width +textsize.Height) + 11;
            if (this.width < 100) this.width = 100;

            patch.Dispose();
            patch = new Bitmap(width, height);
            Graphics graph = Graphics.FromImage(patch);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Brush fillBrush = Brushes.Orange;
            if (BlackWhite) fillBrush = Brushes.White;
            // The ellipse is inset 5 pixels on every side, and the fill and the outline use the
            // same rectangle.
            graph.FillEllipse(fillBrush, 5, 5, width - 10, height - 10);
            Pen pen;
            if (this.highlighted)
                pen = new Pen(Brushes.Pink, 4);
            else pen = new Pen(Brushes.Black, 2);

            graph.DrawEllipse(pen, 5, 5, width - 10, height - 10);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            // Centered alignment makes width/2 the horizontal centre of the text, whose top starts
            // a quarter of the height down plus 5 pixels.
            graph.DrawString(textToSet, font, Brushes.Black,  width/2, height/4+5, format);

            if (isComputing)
            {
                Bitmap gear = Properties.Resources.SymbolZahnradFunktion;
                // The gear is scaled to the full component height, keeping its aspect ratio, and
                // centered horizontally. A 64 x 32 image on a 49-high patch gets ratio 0.653 and
                // width 98.
                double ratio = (double)gear.Height / Height;
                double gearWidth = (double)gear.Width / ratio;
                graph.DrawImage(gear, (float)(width / 2f - gearWidth / 2), 0, (float)gearWidth, (float)height);
            }
            format.Dispose();
            pen.Dispose();
            graph.Dispose();
        }

        public override void ShowConfigWindow(int x_p, int y_p)
        {
            ConfigViews.FormFunctionConfig diag = new ConfigViews.FormFunctionConfig(this);
            diag.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            diag.Location = new Point(x_p, y_p);
            diag.ShowDialog();
        }

        public override double CalcPositionCoefficient(int x_p, int y_p, int type_p)
        {
            // Only inputs depend on x; any other type returns 0.5, the centre where the output is
            // drawn.
            double coefficient = 0.5;
            if (type_p == FLOW_IN)
            {
                coefficient = (x_p-this.X);
                coefficient /= this.Width;
                return coefficient;
            }
            return coefficient;
        }

        public override Point CalcConnectorPosition(double PositionCoefficient, int type_p)
        {
            Point position = new Point(-1, -1);
            if (type_p == FLOW_IN)
            {
                // The connector's y follows a V shape, from Y at the centre to about Y + height/4
                // at the sides. Example: X 0, width 100, height 49, coefficient 0.2 gives posAbs
                // 20.5, xdiff -29.5 and ydiff 7.2, so the point is (20, Y + 7).
                double posAbs = PositionCoefficient * Width + 0.5 +X;
                double xdiff = posAbs - (X + width / 2d);
                double ydiff = xdiff*(height*0.5/width);
                if(ydiff<0)
                    ydiff *= -1;
                position.X = (int)(PositionCoefficient * Width + 0.5) + X;
                position.Y = Y + (int)(ydiff + 0.5);
            }
            else
            {
                position.X = X + width / 2;
                position.Y = Y + height;
            }
            return position;
        }
    }
}
