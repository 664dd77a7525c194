/*
 * Dialog for a distributor component with no settings to edit. Ok just closes it, and the delete
 * button first removes the component from its function.
 */
using System;
using System.Windows.Forms;

namespace Orinoco.Components.ConfigViews
{
    public partial class FormDistributorConfig : Form
    {
        private CompDistributor ci;

        public FormDistributorConfig(CompDistributor component_p)
        {
            InitializeComponent();

            ci = component_p;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdDeleteComponent_Click(object sender, EventArgs e)
        {
            // The component is removed from the function that it reports as its owner.
            ci.GetFunction().RemoveComponent(ci);
            Close();
        }
    }
}
