using System;
using System.Windows.Forms;

namespace Orinoco.Components.ConfigViews
{
    /// <summary>
    /// Dialogfenster zum Ändern der Bezeichnung von Ausgabekomponenten.
    /// </summary>
    public partial class FormOutputConfig : Form
    {
        private CompOutput ci;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="component_p">Ausgabekomponente</param>
        public FormOutputConfig(CompOutput component_p)
        {
            InitializeComponent();

            // Komponente für das Editieren merken.
            ci = component_p;

            textBezeichnung.Text = ci.Text;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Die Bezeichnung wird bei jeder Eingabe übernommen.
        /// </summary>
        private void textBezeichnung_TextChanged(object sender, EventArgs e)
        {
            ci.Text = textBezeichnung.Text;
        }

        private void textBezeichnung_KeyDown(object sender, KeyEventArgs e)
        {
            // Return bedeutet Ok
            if (e.KeyCode == Keys.Return)
                this.Close();
        }

        private void cmdDeleteComponent_Click(object sender, EventArgs e)
        {
            // Die Komponente entfernen
            this.ci.GetFunction().RemoveComponent(ci);
            this.Close();
        }
    }
}
