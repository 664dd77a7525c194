using System;
using System.Windows.Forms;

namespace Orinoco.Components.ConfigViews
{
    /// <summary>
    /// Dialogfenster zum Ändern des Wertes von Konstanten.
    /// </summary>
    public partial class FormConstantConfig : Form
    {
        private CompConstant ci;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="component_p">Konstante</param>
        public FormConstantConfig(CompConstant component_p)
        {
            InitializeComponent();

            // Komponente für das Editieren merken.
            ci = component_p;

            textWert.Text = ci.Text;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Der Wert wird bei jeder Eingabe übernommen.
        /// </summary>
        private void textWert_TextChanged(object sender, EventArgs e)
        {
            ci.Text = textWert.Text;
        }

        private void textWert_KeyDown(object sender, KeyEventArgs e)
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
