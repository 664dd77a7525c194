namespace Orinoco.Components.ConfigViews
{
    partial class FormDistributorConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdDeleteComponent = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(12, 12);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(79, 23);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdDeleteComponent
            // 
            this.cmdDeleteComponent.Location = new System.Drawing.Point(97, 12);
            this.cmdDeleteComponent.Name = "cmdDeleteComponent";
            this.cmdDeleteComponent.Size = new System.Drawing.Size(92, 23);
            this.cmdDeleteComponent.TabIndex = 3;
            this.cmdDeleteComponent.Text = "Entfernen";
            this.cmdDeleteComponent.UseVisualStyleBackColor = true;
            this.cmdDeleteComponent.Click += new System.EventHandler(this.cmdDeleteComponent_Click);
            // 
            // FormDistributorConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(201, 50);
            this.Controls.Add(this.cmdDeleteComponent);
            this.Controls.Add(this.cmdOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInputConfig";
            this.Text = "Verteiler...";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdDeleteComponent;
    }
}
