/*
 * Draws a constant block as a gray or white rectangle whose size follows its measured text. It
 * opens its configuration dialog and maps horizontal positions to output connector points on its
 * bottom edge. UpdatePatch redraws the bitmap after the text, font, highlight or color mode
 * changes. CalcPositionCoefficient and CalcConnectorPosition are inverses, so a connector stores a
 * fraction of the width rather than a pixel position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Orinoco.Components
{
    [Serializable()]
    public class CompConstant : OrinocoComponent
    {
        List<OrinocoConnector> OutCon = new List<OrinocoConnector>();
        public CompConstant(int id, Function function_p): base(id, function_p)
        {
            Text = "Konstante " + id;
        }


        /// <summary>
        /// Measures with a Graphics on the current patch, so patch must already hold a bitmap
        /// before this runs. It is then disposed and replaced by one of the new size.
        /// </summary>
        protected override void UpdatePatch()
        {
            string textToSet = Text;

            // Null or empty text is drawn as an empty string, and the minimum sizes below still
            // apply to it.
            if (textToSet == null || textToSet.Length < 1)
                textToSet = "";

            //If the text consists only of spaces, replace them with a visible symbol
            //so the text will be displayed correctly
            string withoutSpaces = textToSet.Replace(" ", "");
            if (textToSet.Length > 0 && withoutSpaces.Length == 0)
            {
                textToSet = textToSet.Replace(" ", "␣");
            }
            
            //Measure the size of the text and adjust the size of the component accordingly
            SizeF textsize;
            using (Graphics measure = Graphics.FromImage(patch))
                textsize = measure.MeasureString(textToSet, this.font);
            // Casting to int drops the fraction. For example, a measured 35.7 x 18.4 gives 35 x
            // 18, which the minimums below raise to 35 x 20.
            this.height = (int)(textsize.Height);
            this.width = (int)(textsize.Width);

            //Set minimum sizes
            if (this.width < 10) this.width = 10;
            if (this.height < 20) this.height = 20;

            //Create new Bitmap with the new size
            patch.Dispose();
            patch = new Bitmap(width, height);

            //Paint on the bitmap
            Graphics graph = Graphics.FromImage(patch);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            //Set the brush for the background
            Brush fillBrush = Brushes.DarkGray;
            // Black-and-white mode swaps the gray background for white, and the text below
            // switches from white to black to match.
            if (this.blackWhite)
                fillBrush = Brushes.White;
            graph.FillRectangle(fillBrush, 0, 0, width-1, height-1);
            // A highlighted constant gets a 6-pixel pink frame over the fill, drawn before the
            // text so the text stays on top.
            if(this.highlighted)
                using (Pen pen = new Pen(Brushes.Pink, 6))
                    graph.DrawRectangle(pen, 0, 0, width-1, height-1);

            //If white, use black text for better printing qualities
            if(blackWhite)
                graph.DrawString(textToSet, font, Brushes.Black, 0 , 0);
            else
                graph.DrawString(textToSet, font, Brushes.White, 0, 0);
            graph.Dispose();
        }

        public override void ShowConfigWindow(int x_p, int y_p)
        {
            // The dialog is modal and placed at the given point; ShowDialog blocks until it is
            // closed.
            ConfigViews.FormConstantConfig diag = new ConfigViews.FormConstantConfig(this);
            diag.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            diag.Location = new Point(x_p, y_p);
            diag.ShowDialog();
        }

        /// <summary>
        /// Only outputs are valid on a constant, and any other type yields FLOW_ILLEGAL_POSITION.
        /// For an output, x becomes a fraction of the width: with X 100, Width 120 and x 130 the
        /// result is 0.25.
        /// </summary>
        public override double CalcPositionCoefficient(int x_p, int y_p, int type_p)
        {
            double coefficient = FLOW_ILLEGAL_POSITION;
            if (type_p == FLOW_OUT)
            {
                coefficient = (x_p-this.X);
                coefficient /= this.Width;
                return coefficient;
            }
            return coefficient;
        }

        /// <summary>
        /// Inverse of CalcPositionCoefficient on the bottom edge. A coefficient of 0.25 with Width
        /// 120 and X 100 gives x = (int)30.5 + 100 = 130 and y = Y + height. Any non-output type
        /// returns (-1, -1).
        /// </summary>
        public override Point CalcConnectorPosition(double PositionCoefficient, int type_p)
        {
            Point position = new Point(-1, -1);
            if(type_p == FLOW_OUT)
            {
                position.X = (int)(PositionCoefficient * Width + 0.5)+this.X;
                position.Y = this.Y+this.height;
            }
            return position;
        }
    }
}
