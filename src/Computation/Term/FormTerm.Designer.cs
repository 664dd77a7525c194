namespace Orinoco.Computation.Term
{
    partial class FormTerm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTerm));
            this.textTerm = new System.Windows.Forms.TextBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textTerm
            // 
            this.textTerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTerm.Location = new System.Drawing.Point(11, 14);
            this.textTerm.Multiline = true;
            this.textTerm.Name = "textTerm";
            this.textTerm.ReadOnly = true;
            this.textTerm.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textTerm.Size = new System.Drawing.Size(622, 166);
            this.textTerm.TabIndex = 0;
            this.textTerm.TabStop = false;
            this.textTerm.WordWrap = false;
            this.textTerm.TextChanged += new System.EventHandler(this.textTerm_TextChanged);
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(13, 194);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(484, 13);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Wenn das Datenflussdiagramm verändert wird, dann werden die Terme nicht automatis" +
    "ch aktualisiert.";
            // 
            // FormTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 215);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.textTerm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTerm";
            this.ShowInTaskbar = false;
            this.Text = "Datenflussdiagramm in Termnotation darstellen";
            this.Load += new System.EventHandler(this.FormTerm_Load);
            this.Resize += new System.EventHandler(this.FormTerm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textTerm;
        private System.Windows.Forms.Label labelInfo;
    }
}
