using System;
using System.Windows.Forms;

namespace Orinoco.Components.ConfigViews
{
    /// <summary>
    /// Dialogfenster zum Ändern der Eigenschaften von Eingabekomponenten.
    /// </summary>
    public partial class FormInputConfig : Form
    {
        private CompInput ci;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="component_p">Eingabekomponente</param>
        public FormInputConfig(CompInput component_p)
        {
            InitializeComponent();
            
            // Komponente für das Editieren merken.
            ci = component_p;

            // ci must be set before this line: assigning Text raises TextChanged, whose handler
            // writes the text back into ci.
            textBezeichnung.Text = ci.Text;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Tschüüß...
            this.Close();
        }

        /// <summary>
        /// The label is written on every keystroke, so there is no cancel; Ok and Return only close
        /// the dialog.
        /// </summary>
        private void textBezeichnung_TextChanged(object sender, EventArgs e)
        {
            // Neue Bezeichnung setzen.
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
            // The dialog still holds ci after removal; nothing else is done with it here.
            this.Close();
        }

        private void FormInputConfig_Load(object sender, EventArgs e)
        {
            // Bindung des ToolTips an die Checkbox
            this.toolTipZellbezug.SetToolTip(this.checkCellReference,"Haken setzen, wenn es sich bei dem Bezeichner\nder Eingabe um einen Zellbezug handelt.");
            // Setting Checked raises CheckedChanged when the value changes, which writes the same
            // value back to ci.
            this.checkCellReference.Checked = ci.CellReference;
        }

        private void checkCellReference_CheckedChanged(object sender, EventArgs e)
        {
            ci.CellReference = checkCellReference.Checked;
        }
    }
}
