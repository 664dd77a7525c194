using System;
using System.Drawing;

namespace Orinoco.Components{
    /// <summary>
    /// This class defines an orinoco component. This is the base for all functional
    /// components like trees, inputs, outputs etc.
    /// </summary>
    [Serializable]
    public abstract class OrinocoComponent
    {
        /// <summary>
        /// Flow In Marker
        /// </summary>
        public const int FLOW_IN = 1;
        /// <summary>
        /// Flow Out Marker
        /// </summary>
        public const int FLOW_OUT = 2;
        /// <summary>
        /// Invalid positon marker
        /// </summary>
        public const double FLOW_ILLEGAL_POSITION = -1;

        /// <summary>
        /// The function containing this component; the Text setter notifies it, so it must not be
        /// null by then.
        /// </summary>
        protected Function function;
        protected int id;
        protected int x;
        protected int y;
        protected int width;
        protected int height;
        protected String text;
        protected Bitmap patch;
        protected bool highlighted;
        /// <summary>
        /// Draws the patch without colour, e.g. for printing.
        /// </summary>
        protected bool blackWhite;
        protected Font font;

        /// <summary>
        /// Updates the visual representation (patch).
        /// </summary>
        protected abstract void UpdatePatch();

        /// <summary>
        /// An abstract method which creates, shows and waits for the configuration
        /// window of the component
        /// </summary>
        /// <param name="x_p"></param>
        /// <param name="y_p"></param>
        public abstract void ShowConfigWindow(int x_p, int y_p);

        /// <summary>
        /// Calculates the "Position-Coefficient" of the given point in reference to
        /// the component. for an inner point the result is allways within [0,1] - for
        /// an outer point > 1 or negative. If the function cannot calculate the position
        /// (bad asspect ratio or point) it will return "FLOW_ILLEGAL_POSITION"
        /// The signature of FLOW_ILLEGAL_POSITION is -1.
        /// Tthe parameter type will define, on which axis the position coefficient is mapped.
        /// An output will map position on the x-axis whereas a flow-in will map the
        /// coefficient on the y-axis.
        /// </summary>
        /// <param name="x_p">
        /// The x coordinate.
        /// </param>
        /// <param name="y_p">
        /// The y coordinate.
        /// </param>
        /// <param name="type_p">
        /// The coefficient-type. This can either be FLOW_OUT or FLOW_IN. Due to the
        /// type info the method knows whether to compute the coefficient on the x or y
        /// axis.
        /// </param>
        /// <returns>
        /// The position coefficient or <see cref="FLOW_ILLEGAL_POSITION"/>.
        /// </returns>
        public abstract double CalcPositionCoefficient(int x_p, int y_p, int type_p);

        /// <summary>
        /// This method takes a position coefficient and returns the according point within
        /// the plane of the component. This may be necessary to position and render connectors
        /// to their component. A type can be given to determine which values to calculate
        /// due to the input or output connection type.
        /// </summary>
        /// <remarks>
        /// Changed in Version 0.2.1 to only have to give the type of the connetion due
        /// to components now allways have only one connector per type.
        /// </remarks>
        /// <param name="PositionCoefficient">
        /// The position-coefficient value. A position-coefficient value should be withing
        /// a range of [0, 1].
        /// If a value outside of this range is passed to the method the behaviour is
        /// undefined. However, the method my return undefined results.
        /// </param>
        /// <param name="type_p">
        /// The connection type. Determines which values are calculated. If the type is
        /// an output, the method will compute values for an output. If the type is an
        /// input, the method will compute values for an input.
        /// </param>
        /// <returns>
        /// The according point for the position in relation to the component. This point
        /// is allways within the component (x and y axis).
        /// </returns>
        public abstract Point CalcConnectorPosition(double PositionCoefficient, int type_p);


        /// <summary>
        /// The ID-property of the component
        /// </summary>
        public int Id
        {
            // The id is set once in the constructor and cannot be changed.
            get
            {
                return id;
            }
        } // end property Id

        /// <summary>
        /// The x position of the component
        /// </summary>
        public int X
        {
            get
            {
                return x;
            }
            set
            {
                x = value;
            }
        } // end property X

        /// <summary>
        /// The y position of the component
        /// </summary>
        public int Y
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        } // end property Y

        /// <summary>
        /// the width of the component
        /// </summary>
        public int Width
        {
            // Width and Height are set only by UpdatePatch, from the measured text, so they change
            // whenever text or font changes.
            get
            {
                return width;
            }
        } // end property width

        /// <summary>
        /// the height of the component
        /// </summary>
        public int Height
        {
            get
            {
                return height;
            }
        } // end property height

        public String Text
        {
            get
            {
                return text;
            }
            // Changing the text redraws the patch and notifies all observers of the function,
            // which also resizes the component.
            set
            {
                text = value;
                this.UpdatePatch();
                function.NotifyAll();
            }
        }

        public Bitmap Patch
        {
            get
            {
                return patch;
            }
        }

        public bool Highlighted
        {
            get
            { return highlighted; }
            set
            {
                // Redraw only when the state actually changes, since UpdatePatch builds a new
                // bitmap each time.
                if (value != highlighted)
                {
                    highlighted = value;
                    UpdatePatch();
                }
            }
        }

        public bool BlackWhite
        {
            get
            {
                return blackWhite;
            }
            set
            {
                blackWhite = value;
                UpdatePatch();
            }
        }

        /// <summary>
        /// Default Konstruktor. Standardwerte für das Patch
        /// verwenden.
        /// </summary>
        /// <param name="id_p"></param>
        ///
        public OrinocoComponent(int id_p, Function function_p)
        {
            this.id = id_p;
            // A default font is set before any patch is drawn, as UpdatePatch measures text with
            // it.
            this.font = new Font(System.Drawing.FontFamily.GenericSansSerif, 12);
            // A 1x1 placeholder is needed because subclasses create a Graphics from the current
            // patch to measure text before making the real one.
            this.patch = new Bitmap(1, 1);
            // Assigned last, so a subclass that sets Text in its constructor reaches NotifyAll
            // only after function is set.
            this.function = function_p;
        }

        /// <summary>
        /// Prüft, ob eine Koordinate im Objekt liegt.
        /// </summary>
        /// <param name="x_p"></param>
        /// <param name="y_p"></param>
        /// <returns>true wenn x und y im Objekt enthalten sind.</returns>
        public bool IsInside(int x_p, int y_p)
        {
            // Strict comparisons, so points on the border don't count as inside.
            return (x_p > x) &&
                (x_p < x + width) &&
                (y_p > y) &&
                (y_p < y + height);
        }

        /// <summary>
        /// Returns the function in which rendering we are.
        /// </summary>
        /// <returns></returns>
        public Function GetFunction()
        {
            return function;
        }

        /// <summary>
        /// Methode um die Schriftgröße zu setzen...
        /// </summary>
        /// <param name="fontSize_p"></param>
        public void SetFontSize(int fontSize_p)
        {
            // A new font object is made each time and the patch is redrawn so the size matches;
            // the previous font is released after that.
            Font oldFont = font;
            font = new Font(System.Drawing.FontFamily.GenericSansSerif, fontSize_p);

            UpdatePatch();
            oldFont.Dispose();
        }


    }//end class OrinocoComponent
}//end namespace Orinoco.Components
