/*
 * Renders all components of a function into one bitmap, cropped to the function's bounding box.
 * Patches are drawn at their absolute positions on a white canvas in layers: components other than
 * connector ends, then connector ends, then connector lines, so each later layer paints over the
 * earlier ones. The canvas is then copied into a bitmap the size of the box.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Orinoco.Components.Renderer
{
    public class ImageExporter
    {
        private Function function;

        public ImageExporter(Function function_p)
        {
            function = function_p;
        }

        public Bitmap RenderFunction()
        {
            Rectangle boundingBox = function.GetBoundingBox();

            // The canvas is sized to Right and Bottom rather than Width and Height so absolute
            // coordinates fit. For a box at (50,20) sized 100x80, this gives 150x100.
            Bitmap intermediateBmp = new Bitmap(boundingBox.Right, boundingBox.Bottom);
            Graphics intermediateGraph = Graphics.FromImage(intermediateBmp);
            intermediateGraph.Clear(Color.White);
            
            ConnectorRenderer cRender = new EnhancedSquareRenderer(function.GetConnectorList());

            IEnumerator<OrinocoComponent> it = function.GetEnumerator();
            // Render all non connector components 
            while (it.MoveNext())
            {
                if (it.Current.GetType() != typeof(CompConnectorEnd))
                {
                    intermediateGraph.DrawImageUnscaled(it.Current.Patch, it.Current.X, it.Current.Y);
                }
            }

            it = function.GetEnumerator();
            // Render all connector components
            while (it.MoveNext())
            {
                if (it.Current.GetType() == typeof(CompConnectorEnd))
                {
                    intermediateGraph.DrawImageUnscaled(it.Current.Patch, it.Current.X, it.Current.Y);
                }
            }

            // Render all connectors
            cRender.Render(intermediateGraph);
            intermediateGraph.Dispose();

            // Crop image
            Bitmap croppedBmp = new Bitmap(boundingBox.Width, boundingBox.Height);
            Graphics croppedGraph = Graphics.FromImage(croppedBmp);

            // The negative offsets move the box's corner to the origin. With the example box,
            // drawing at (-50,-20) leaves a 100x80 image.
            croppedGraph.DrawImageUnscaled(intermediateBmp, -1 * (boundingBox.Left), -1 * (boundingBox.Top));
            croppedGraph.Dispose();
            intermediateBmp.Dispose();

            return croppedBmp;
        }
    }
}
