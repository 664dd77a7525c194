/*
 * When loaded, the window shows the image from the clipboard in the picture box and its size in
 * the label. If no image can be obtained, it shows a notice instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Orinoco.Experiments
{
    /// <summary>
    /// Testfenster, das zeigt, welches Bild die Zwischenablage enthält.
    /// </summary>
    public partial class FormClipboardTest : Form
    {
        public FormClipboardTest()
        {
            InitializeComponent();
        }

        private void FormClipboardTest_Load(object sender, EventArgs e)
        {
            Image clipboardImage = null;
            if (Clipboard.ContainsImage())
            {
                // GetImage is only called after ContainsImage has reported an image.
                clipboardImage = Clipboard.GetImage();
            }

            // Manche Systeme melden ein Bild, liefern aber keines zurück.
            if (clipboardImage != null)
            {
                pictureClipboard.Image = clipboardImage;
                // The size is given in pixels as width x height, for example "800 x 600".
                labelInfo.Text = "Bild in der Zwischenablage: " + clipboardImage.Width + " x " + clipboardImage.Height;
            }
            else
            {
                labelInfo.Text = "Die Zwischenablage enthält kein Bild.";
            }
        }
    }
}
