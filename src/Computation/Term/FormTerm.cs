/*
 * Shows a function's data flow diagram as text terms in a read-only box. The constructor asks a
 * TermConverter for the terms once and writes each as a line, so later edits to the diagram are
 * not reflected. Load measures the margins between the form edges and the text box and label, and
 * Resize reapplies them so the box stretches with the window and the label keeps its distance from
 * the bottom.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Orinoco.Computation.Term
{
    /// <summary>
    /// Dialogfenster zum Anzeigen der einzelnen Termkomponenten.
    /// </summary>
    public partial class FormTerm : Form
    {
        /// <summary>
        /// Margins in pixels, measured in Load; they stay zero until then.
        /// </summary>
        private int BorderRightDist = 0;
        private int BorderDownDist = 0;
        private int LabelOffset = 0;

        private Function function;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="function_p">Zu berechnende Funktion</param>
        public FormTerm(Function function_p)
        {
            InitializeComponent();

            // FormTerm_Activated casts MdiParent to FormMain, so this form must be shown as an MDI
            // child of FormMain.
            this.Activated += new EventHandler(FormTerm_Activated);

            // Funktion merken.
            function = function_p;

            try
            {
                // Termkomponenten berechnen
                TermConverter converter = new TermConverter(function_p);
                IDictionary<string, string> terms = converter.RetrieveTerms();
                // A null dictionary means the conversion failed, and the box then holds an
                // explanation instead of terms.
                if (terms != null)
                {
                    foreach (KeyValuePair<string, string> term in terms)
                    {
                        // Key and value are joined with nothing between them, and CRLF ends each
                        // line in the multiline box.
                        textTerm.Text += term.Key + term.Value + "\r\n";
                    }
                }
                else
                {
                    // Irgendein Fehler ist bei der Berechnung aufgetreten.
                    textTerm.Text = "Datenflussdiagramm kann nicht umgewandelt werden. Ist eine Ausgabe vorhanden?";
                }
            }
            catch (UnknownFunctionException ex)
            {
                // The exception message is taken as the name of the unknown function.
                if (ex.Message != null)
                    MessageBox.Show("Der Term kann nicht bestimmt werden, da Orinoco die Funktion " + ex.Message + " nicht kennt.");
                else
                    MessageBox.Show("Der Term kann nicht bestimmt werden, da eine Funktion unbekannt ist.");
            }
        }

        /// <summary>
        /// Wenn das Fenster den Fokus erhält, dann wird kontrolliert, ob das Hauptfenster die globalen Steuerelemente
        /// aktualisieren muss.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormTerm_Activated(object sender, EventArgs e)
        {
            ((FormMain)this.MdiParent).UpdateMdiChildControls();
        }

        private void FormTerm_Load(object sender, EventArgs e)
        {
            this.BorderRightDist = this.Width - this.textTerm.Width;
            this.BorderDownDist = this.Height - this.textTerm.Height;

            this.LabelOffset = this.Height  - this.labelInfo.Top;
        }

        private void FormTerm_Resize(object sender, EventArgs e)
        {
            // Größe der TextBox anpassen.
            this.textTerm.Width = this.Width - BorderRightDist;
            this.textTerm.Height = this.Height - BorderDownDist;

            this.labelInfo.Top = this.Height - LabelOffset;

        }

        private void textTerm_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
