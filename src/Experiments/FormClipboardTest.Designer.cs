namespace Orinoco.Experiments
{
    partial class FormClipboardTest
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
            this.labelInfo = new System.Windows.Forms.Label();
            this.pictureClipboard = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureClipboard)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(484, 23);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureClipboard
            // 
            this.pictureClipboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureClipboard.Location = new System.Drawing.Point(0, 23);
            this.pictureClipboard.Name = "pictureClipboard";
            this.pictureClipboard.Size = new System.Drawing.Size(484, 338);
            this.pictureClipboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureClipboard.TabIndex = 1;
            this.pictureClipboard.TabStop = false;
            // 
            // FormClipboardTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.pictureClipboard);
            this.Controls.Add(this.labelInfo);
            this.Name = "FormClipboardTest";
            this.Text = "Clipboardtest";
            this.Load += new System.EventHandler(this.FormClipboardTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureClipboard)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.PictureBox pictureClipboard;
    }
}
