namespace Orinoco.Components.ConfigViews
{
    partial class FormConstantConfig
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textWert = new System.Windows.Forms.TextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdDeleteComponent = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wert:";
            // 
            // textWert
            // 
            this.textWert.Location = new System.Drawing.Point(90, 14);
            this.textWert.Name = "textWert";
            this.textWert.Size = new System.Drawing.Size(99, 20);
            this.textWert.TabIndex = 1;
            this.textWert.TextChanged += new System.EventHandler(this.textWert_TextChanged);
            this.textWert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textWert_KeyDown);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(15, 46);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(79, 23);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdDeleteComponent
            // 
            this.cmdDeleteComponent.Location = new System.Drawing.Point(100, 46);
            this.cmdDeleteComponent.Name = "cmdDeleteComponent";
            this.cmdDeleteComponent.Size = new System.Drawing.Size(89, 23);
            this.cmdDeleteComponent.TabIndex = 3;
            this.cmdDeleteComponent.Text = "Entfernen";
            this.cmdDeleteComponent.UseVisualStyleBackColor = true;
            this.cmdDeleteComponent.Click += new System.EventHandler(this.cmdDeleteComponent_Click);
            // 
            // FormConstantConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(201, 80);
            this.Controls.Add(this.cmdDeleteComponent);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.textWert);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConstantConfig";
            this.Text = "Konstante...";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textWert;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdDeleteComponent;
    }
}
