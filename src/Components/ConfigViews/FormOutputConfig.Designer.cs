namespace Orinoco.Components.ConfigViews
{
    partial class FormOutputConfig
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
            this.textBezeichnung = new System.Windows.Forms.TextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdDeleteComponent = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bezeichnung:";
            // 
            // textBezeichnung
            // 
            this.textBezeichnung.Location = new System.Drawing.Point(90, 14);
            this.textBezeichnung.Name = "textBezeichnung";
            this.textBezeichnung.Size = new System.Drawing.Size(99, 20);
            this.textBezeichnung.TabIndex = 1;
            this.textBezeichnung.TextChanged += new System.EventHandler(this.textBezeichnung_TextChanged);
            this.textBezeichnung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBezeichnung_KeyDown);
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
            // FormOutputConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(201, 80);
            this.Controls.Add(this.cmdDeleteComponent);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.textBezeichnung);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOutputConfig";
            this.Text = "Ausgabe...";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBezeichnung;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdDeleteComponent;
    }
}
