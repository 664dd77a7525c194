using System;
using System.Reflection;
using System.Windows.Forms;

namespace Orinoco
{
    /// <summary>
    /// Infofenster mit Programmname und Version.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            // Name und Version kommen aus der Assembly.
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            labelProduct.Text = assemblyName.Name + " " + assemblyName.Version;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
