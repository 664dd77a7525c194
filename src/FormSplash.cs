using System;
using System.Windows.Forms;

namespace Orinoco
{
    /// <summary>
    /// Startbild, das vor dem Hauptfenster angezeigt wird und sich nach kurzer Zeit selbst schließt.
    /// </summary>
    public partial class FormSplash : Form
    {
        public FormSplash()
        {
            InitializeComponent();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            this.Close();
        }

        private void pictureSplash_Click(object sender, EventArgs e)
        {
            // Ein Klick schließt das Startbild sofort.
            this.Close();
        }
    }
}
