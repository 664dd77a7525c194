using System;
using System.Linq;
using System.Windows.Forms;
using Orinoco.Computation;

namespace Orinoco
{
    /// <summary>
    /// Dialogfenster zum Umbenennen eines Datenflussdiagramms.
    /// </summary>
    public partial class FormChangeFunctionName : Form
    {
        private Function function;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="function_p">Umzubenennende Funktion</param>
        public FormChangeFunctionName(Function function_p)
        {
            InitializeComponent();
            function = function_p;
            textName.Text = function.Name;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Namen werden in Großbuchstaben gespeichert, daher wird auch so verglichen.
            string newName = textName.Text.ToUpper();

            // Gleiche Regel wie in der Werkzeugleiste des Hauptfensters: ein Name, den ein anderes
            // Diagramm oder eine vordefinierte Funktion trägt, wird abgelehnt.
            Function alreadyKnownName = Model.GetInstance().GetFunction(newName);
            if (alreadyKnownName != null && alreadyKnownName != function || FunctionProvider.Instance.GetPredefinedFunctionNames(0).Contains<string>(newName))
            {
                MessageBox.Show("Im System existiert bereits eine Funktion oder Diagramm\nmit der gleichen Bezeichnung.\n\nBezeichner wurde nicht geändert.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textName.Text = function.Name;
                return;
            }

            function.Name = newName;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Der Name bleibt unverändert.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
