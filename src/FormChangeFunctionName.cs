using System;
using System.Windows.Forms;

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
            // Gleiche Regel wie in der Werkzeugleiste des Hauptfensters.
            if (FormMain.IsNameRefused(function, textName.Text))
            {
                textName.Text = function.Name;
                return;
            }

            function.Name = textName.Text;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Der Name bleibt unverändert.
            this.Close();
        }
    }
}
