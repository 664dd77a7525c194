namespace Orinoco
{
    partial class FormComputeFunction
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
            this.components = new System.ComponentModel.Container();
            this.labelEingaben = new System.Windows.Forms.Label();
            this.labelAusgaben = new System.Windows.Forms.Label();
            this.cmdStopComputation = new System.Windows.Forms.Button();
            this.timerCmdStopComputation = new System.Windows.Forms.Timer(this.components);
            this.groupVisualization = new System.Windows.Forms.GroupBox();
            this.radioButtonNoVisualisation = new System.Windows.Forms.RadioButton();
            this.radioResults = new System.Windows.Forms.RadioButton();
            this.radioDataflows = new System.Windows.Forms.RadioButton();
            this.groupVisualization.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEingaben
            // 
            this.labelEingaben.AutoSize = true;
            this.labelEingaben.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEingaben.Location = new System.Drawing.Point(12, 9);
            this.labelEingaben.Name = "labelEingaben";
            this.labelEingaben.Size = new System.Drawing.Size(90, 20);
            this.labelEingaben.TabIndex = 0;
            this.labelEingaben.Text = "Eingaben:";
            // 
            // labelAusgaben
            // 
            this.labelAusgaben.AutoSize = true;
            this.labelAusgaben.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAusgaben.Location = new System.Drawing.Point(12, 38);
            this.labelAusgaben.Name = "labelAusgaben";
            this.labelAusgaben.Size = new System.Drawing.Size(95, 20);
            this.labelAusgaben.TabIndex = 1;
            this.labelAusgaben.Text = "Ausgaben:";
            // 
            // cmdStopComputation
            // 
            this.cmdStopComputation.Enabled = false;
            this.cmdStopComputation.Location = new System.Drawing.Point(16, 61);
            this.cmdStopComputation.Name = "cmdStopComputation";
            this.cmdStopComputation.Size = new System.Drawing.Size(111, 67);
            this.cmdStopComputation.TabIndex = 2;
            this.cmdStopComputation.Text = "Berechnungen Abbrechen";
            this.cmdStopComputation.UseVisualStyleBackColor = true;
            this.cmdStopComputation.Click += new System.EventHandler(this.cmdStopComputation_Click);
            // 
            // timerCmdStopComputation
            // 
            this.timerCmdStopComputation.Enabled = true;
            this.timerCmdStopComputation.Tick += new System.EventHandler(this.timerCmdStopComputation_Tick);
            // 
            // groupVisualization
            // 
            this.groupVisualization.Controls.Add(this.radioDataflows);
            this.groupVisualization.Controls.Add(this.radioResults);
            this.groupVisualization.Controls.Add(this.radioButtonNoVisualisation);
            this.groupVisualization.Location = new System.Drawing.Point(133, 61);
            this.groupVisualization.Name = "groupVisualization";
            this.groupVisualization.Size = new System.Drawing.Size(145, 67);
            this.groupVisualization.TabIndex = 3;
            this.groupVisualization.TabStop = false;
            this.groupVisualization.Text = "Visualisierung";
            // 
            // radioButtonNoVisualisation
            // 
            this.radioButtonNoVisualisation.AutoSize = true;
            this.radioButtonNoVisualisation.Location = new System.Drawing.Point(6, 19);
            this.radioButtonNoVisualisation.Name = "radioButtonNoVisualisation";
            this.radioButtonNoVisualisation.Size = new System.Drawing.Size(51, 17);
            this.radioButtonNoVisualisation.TabIndex = 0;
            this.radioButtonNoVisualisation.Text = "keine";
            this.radioButtonNoVisualisation.UseVisualStyleBackColor = true;
            // 
            // radioResults
            // 
            this.radioResults.AutoSize = true;
            this.radioResults.Checked = true;
            this.radioResults.Location = new System.Drawing.Point(6, 42);
            this.radioResults.Name = "radioResults";
            this.radioResults.Size = new System.Drawing.Size(93, 17);
            this.radioResults.TabIndex = 1;
            this.radioResults.TabStop = true;
            this.radioResults.Text = "Teilergebnisse";
            this.radioResults.UseVisualStyleBackColor = true;
            // 
            // radioDataflows
            // 
            this.radioDataflows.AutoSize = true;
            this.radioDataflows.Location = new System.Drawing.Point(63, 19);
            this.radioDataflows.Name = "radioDataflows";
            this.radioDataflows.Size = new System.Drawing.Size(81, 17);
            this.radioDataflows.TabIndex = 2;
            this.radioDataflows.Text = "Datenflüsse";
            this.radioDataflows.UseVisualStyleBackColor = true;
            // 
            // FormComputeFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 296);
            this.Controls.Add(this.groupVisualization);
            this.Controls.Add(this.cmdStopComputation);
            this.Controls.Add(this.labelAusgaben);
            this.Controls.Add(this.labelEingaben);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormComputeFunction";
            this.Text = "Funktion Berechnen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormComputeFunction_FormClosed);
            this.Load += new System.EventHandler(this.FormComputeFunction_Load);
            this.groupVisualization.ResumeLayout(false);
            this.groupVisualization.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelEingaben;
        private System.Windows.Forms.Label labelAusgaben;
        private System.Windows.Forms.Button cmdStopComputation;
        private System.Windows.Forms.Timer timerCmdStopComputation;
        private System.Windows.Forms.GroupBox groupVisualization;
        private System.Windows.Forms.RadioButton radioDataflows;
        private System.Windows.Forms.RadioButton radioResults;
        private System.Windows.Forms.RadioButton radioButtonNoVisualisation;
    }
}
