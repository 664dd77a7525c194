namespace Orinoco
{
    partial class FormDocument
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.CmdAddDistributor = new System.Windows.Forms.Button();
            this.CmdAddFunction = new System.Windows.Forms.Button();
            this.CmdAddConstant = new System.Windows.Forms.Button();
            this.CmdAddOutput = new System.Windows.Forms.Button();
            this.CmdAddInput = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 404);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(636, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusText
            // 
            this.StatusText.Name = "StatusText";
            this.StatusText.Size = new System.Drawing.Size(0, 17);
            // 
            // CmdAddDistributor
            // 
            this.CmdAddDistributor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CmdAddDistributor.Image = global::Orinoco.Properties.Resources.ButtonVerteiler;
            this.CmdAddDistributor.Location = new System.Drawing.Point(12, 316);
            this.CmdAddDistributor.Name = "CmdAddDistributor";
            this.CmdAddDistributor.Size = new System.Drawing.Size(70, 70);
            this.CmdAddDistributor.TabIndex = 5;
            this.CmdAddDistributor.UseVisualStyleBackColor = false;
            this.CmdAddDistributor.Click += new System.EventHandler(this.CmdAddDistributor_Click);
            // 
            // CmdAddFunction
            // 
            this.CmdAddFunction.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CmdAddFunction.Image = global::Orinoco.Properties.Resources.ButtonFunktion;
            this.CmdAddFunction.Location = new System.Drawing.Point(12, 88);
            this.CmdAddFunction.Name = "CmdAddFunction";
            this.CmdAddFunction.Size = new System.Drawing.Size(70, 70);
            this.CmdAddFunction.TabIndex = 4;
            this.CmdAddFunction.UseVisualStyleBackColor = false;
            this.CmdAddFunction.Click += new System.EventHandler(this.CmdAddFunction_Click);
            // 
            // CmdAddConstant
            // 
            this.CmdAddConstant.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CmdAddConstant.Image = global::Orinoco.Properties.Resources.ButtonKonstante;
            this.CmdAddConstant.Location = new System.Drawing.Point(12, 240);
            this.CmdAddConstant.Name = "CmdAddConstant";
            this.CmdAddConstant.Size = new System.Drawing.Size(70, 70);
            this.CmdAddConstant.TabIndex = 3;
            this.CmdAddConstant.UseVisualStyleBackColor = false;
            this.CmdAddConstant.Click += new System.EventHandler(this.CmdAddConstant_Click);
            // 
            // CmdAddOutput
            // 
            this.CmdAddOutput.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CmdAddOutput.Image = global::Orinoco.Properties.Resources.ButtonAusgabe;
            this.CmdAddOutput.Location = new System.Drawing.Point(12, 164);
            this.CmdAddOutput.Name = "CmdAddOutput";
            this.CmdAddOutput.Size = new System.Drawing.Size(70, 70);
            this.CmdAddOutput.TabIndex = 2;
            this.CmdAddOutput.UseVisualStyleBackColor = false;
            this.CmdAddOutput.Click += new System.EventHandler(this.CmdAddOutput_Click);
            // 
            // CmdAddInput
            // 
            this.CmdAddInput.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CmdAddInput.Image = global::Orinoco.Properties.Resources.ButtonEingabe1;
            this.CmdAddInput.Location = new System.Drawing.Point(12, 12);
            this.CmdAddInput.Name = "CmdAddInput";
            this.CmdAddInput.Size = new System.Drawing.Size(70, 70);
            this.CmdAddInput.TabIndex = 1;
            this.CmdAddInput.UseVisualStyleBackColor = false;
            this.CmdAddInput.Click += new System.EventHandler(this.CmdAddInput_Click);
            // 
            // FormDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 426);
            this.Controls.Add(this.CmdAddDistributor);
            this.Controls.Add(this.CmdAddFunction);
            this.Controls.Add(this.CmdAddConstant);
            this.Controls.Add(this.CmdAddOutput);
            this.Controls.Add(this.CmdAddInput);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.Name = "FormDocument";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDocument_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDocument_FormClosed);
            this.Load += new System.EventHandler(this.FormDocument_Load);
            this.ResizeEnd += new System.EventHandler(this.FormDocument_ResizeEnd);
            this.Click += new System.EventHandler(this.FormDocument_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormDocument_Paint);
            this.DoubleClick += new System.EventHandler(this.FormDocument_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormDocument_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormDocument_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormDocument_MouseUp);
            this.Resize += new System.EventHandler(this.FormDocument_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button CmdAddInput;
        private System.Windows.Forms.Button CmdAddOutput;
        private System.Windows.Forms.Button CmdAddConstant;
        private System.Windows.Forms.Button CmdAddFunction;
        private System.Windows.Forms.Button CmdAddDistributor;
        private System.Windows.Forms.ToolStripStatusLabel StatusText;

    
        }
}
