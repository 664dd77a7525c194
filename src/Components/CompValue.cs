/*
 * Displays one OrinocoValue as a small bitmap patch. The text is the value's own text, or "# "
 * plus the reference for a cell reference. It is shortened, measured in the component's font, and
 * drawn black on white inside a border that becomes a thick pink frame while highlighted. Every
 * UpdatePatch call rebuilds the patch at the measured size. The component rejects every connector
 * position.
 */
using System;
using System.Windows.Forms;
using Orinoco.Computation;
using System.Drawing;

namespace Orinoco.Components
{
    [Serializable]
    public class CompValue : OrinocoComponent
    {
        private OrinocoValue value;

        public CompValue(OrinocoValue value_p) : base(0, null)
        {
            this.value = value_p;
            // UpdatePatch reads this.patch and this.font, so both must already be set when the
            // base constructor returns.
            UpdatePatch();
        }

        protected override void UpdatePatch()
        {
            string strVal = value.ToString();
            if (value.IsTypeOf(OrinocoValue.TYPE_CELLREFERENCE))
            {
                strVal = "# " + value.GetCellReference();
            }

            //Truncate long strings
            if (strVal.Length > 15)
            {
                // Cuts the text to 15 characters plus "...", 18 characters in all.
                strVal = strVal.Substring(0, 15) + "...";
            }
            // A double whose text was cut is now 18 characters long, so this check passes. The cut
            // text is then replaced by the value rounded to three decimals, e.g. 3.14159265358979
            // becomes 3.142 plus "...".
            if (value.IsTypeOf(OrinocoValue.TYPE_DOUBLE) & strVal.Length > 15)
            {
                strVal = (Math.Round(value.GetDoubleValue(),3)) + "...";
            }
            if (strVal == null || strVal.Length < 1)
            {
                // An empty text becomes one space, so the measured size used for the new Bitmap
                // below is not zero.
                strVal = " ";
            }

            //render patch
            SizeF fontStep;
            // Measures with a Graphics of the old patch, which must happen before that bitmap is
            // disposed and replaced.
            using (Graphics measure = Graphics.FromImage(this.patch))
                fontStep = measure.MeasureString(strVal, this.font);
            this.height = (int)fontStep.Height;
            this.width = (int)fontStep.Width;
            this.patch.Dispose();
            this.patch = new Bitmap(this.width, this.height);
            Graphics gp = Graphics.FromImage(this.patch);
            gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The frame is drawn after the fill so it lies on top of it, and the text is drawn
            // last, over both.
            gp.FillRectangle(Brushes.White, 0, 0, this.width - 1, this.height - 1);

            Pen p;
            if (this.highlighted == true)
            {
                p = new Pen(Brushes.Pink, 6.0f);
                gp.DrawRectangle(p, 0, 0, this.width - 1, this.height - 1);
            }                    
            else
            {
                p = new Pen(Brushes.Black, 1.0f);
                gp.DrawRectangle(p, 0, 0, this.width - 1, this.height - 1);
            }            

            //output value            
            gp.DrawString(strVal, this.font, Brushes.Black, 0, 0);
            p.Dispose();
            gp.Dispose();
        }
        public override void ShowConfigWindow(int x_p, int y_p)
        {
        }


        #region IRenderable Members


        public override double CalcPositionCoefficient(int x_p, int y_p, int type_p)
        {
            // Every point is rejected, whatever its coordinates and type.
            return FLOW_ILLEGAL_POSITION;
        }

        public override Point CalcConnectorPosition(double PositionCoefficient, int type_p)
        {
            return new Point(-1, -1);
        }

        #endregion
    }
}
