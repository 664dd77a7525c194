namespace Orinoco
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neueFunktionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.funktionÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.funktionSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.funktionUmbenennenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenflussdiagrammAlsBildExportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.schließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.orinocoBeendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipboardtestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBlackWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.fensterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalAnordnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vertikalAnordnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.anzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoÜberOrinocoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewFunction = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelElementSize = new System.Windows.Forms.ToolStripLabel();
            this.toolStripElementSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelFunctionName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxFunctionName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonChangeFunctionName = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCompute = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTermNotation = new System.Windows.Forms.ToolStripButton();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.fensterToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neueFunktionToolStripMenuItem,
            this.toolStripMenuItem1,
            this.funktionÖffnenToolStripMenuItem,
            this.funktionSpeichernToolStripMenuItem,
            this.funktionUmbenennenToolStripMenuItem,
            this.datenflussdiagrammAlsBildExportierenToolStripMenuItem,
            this.toolStripMenuItem5,
            this.druckenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.schließenToolStripMenuItem,
            this.toolStripMenuItem3,
            this.orinocoBeendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
            // 
            // neueFunktionToolStripMenuItem
            // 
            this.neueFunktionToolStripMenuItem.Name = "neueFunktionToolStripMenuItem";
            resources.ApplyResources(this.neueFunktionToolStripMenuItem, "neueFunktionToolStripMenuItem");
            this.neueFunktionToolStripMenuItem.Click += new System.EventHandler(this.neueFunktionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // funktionÖffnenToolStripMenuItem
            // 
            this.funktionÖffnenToolStripMenuItem.Name = "funktionÖffnenToolStripMenuItem";
            resources.ApplyResources(this.funktionÖffnenToolStripMenuItem, "funktionÖffnenToolStripMenuItem");
            this.funktionÖffnenToolStripMenuItem.Click += new System.EventHandler(this.funktionÖffnenToolStripMenuItem_Click);
            // 
            // funktionSpeichernToolStripMenuItem
            // 
            this.funktionSpeichernToolStripMenuItem.Name = "funktionSpeichernToolStripMenuItem";
            resources.ApplyResources(this.funktionSpeichernToolStripMenuItem, "funktionSpeichernToolStripMenuItem");
            this.funktionSpeichernToolStripMenuItem.Click += new System.EventHandler(this.funktionSpeichernToolStripMenuItem_Click);
            // 
            // funktionUmbenennenToolStripMenuItem
            // 
            this.funktionUmbenennenToolStripMenuItem.Name = "funktionUmbenennenToolStripMenuItem";
            resources.ApplyResources(this.funktionUmbenennenToolStripMenuItem, "funktionUmbenennenToolStripMenuItem");
            this.funktionUmbenennenToolStripMenuItem.Click += new System.EventHandler(this.funktionUmbenennenToolStripMenuItem_Click);
            // 
            // datenflussdiagrammAlsBildExportierenToolStripMenuItem
            // 
            this.datenflussdiagrammAlsBildExportierenToolStripMenuItem.Name = "datenflussdiagrammAlsBildExportierenToolStripMenuItem";
            resources.ApplyResources(this.datenflussdiagrammAlsBildExportierenToolStripMenuItem, "datenflussdiagrammAlsBildExportierenToolStripMenuItem");
            this.datenflussdiagrammAlsBildExportierenToolStripMenuItem.Click += new System.EventHandler(this.datenflussdiagrammAlsBildExportierenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            resources.ApplyResources(this.druckenToolStripMenuItem, "druckenToolStripMenuItem");
            this.druckenToolStripMenuItem.Click += new System.EventHandler(this.druckenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // schließenToolStripMenuItem
            // 
            this.schließenToolStripMenuItem.Name = "schließenToolStripMenuItem";
            resources.ApplyResources(this.schließenToolStripMenuItem, "schließenToolStripMenuItem");
            this.schließenToolStripMenuItem.Click += new System.EventHandler(this.schließenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // orinocoBeendenToolStripMenuItem
            // 
            this.orinocoBeendenToolStripMenuItem.Name = "orinocoBeendenToolStripMenuItem";
            resources.ApplyResources(this.orinocoBeendenToolStripMenuItem, "orinocoBeendenToolStripMenuItem");
            this.orinocoBeendenToolStripMenuItem.Click += new System.EventHandler(this.orinocoBeendenToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopierenToolStripMenuItem,
            this.clipboardtestToolStripMenuItem,
            this.toolStripSeparator5,
            this.toolBlackWhite});
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            resources.ApplyResources(this.bearbeitenToolStripMenuItem, "bearbeitenToolStripMenuItem");
            // 
            // kopierenToolStripMenuItem
            // 
            this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
            resources.ApplyResources(this.kopierenToolStripMenuItem, "kopierenToolStripMenuItem");
            this.kopierenToolStripMenuItem.Click += new System.EventHandler(this.kopierenToolStripMenuItem_Click);
            // 
            // clipboardtestToolStripMenuItem
            // 
            this.clipboardtestToolStripMenuItem.Name = "clipboardtestToolStripMenuItem";
            resources.ApplyResources(this.clipboardtestToolStripMenuItem, "clipboardtestToolStripMenuItem");
            this.clipboardtestToolStripMenuItem.Click += new System.EventHandler(this.clipboardtestToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolBlackWhite
            // 
            this.toolBlackWhite.CheckOnClick = true;
            this.toolBlackWhite.Name = "toolBlackWhite";
            resources.ApplyResources(this.toolBlackWhite, "toolBlackWhite");
            this.toolBlackWhite.CheckedChanged += new System.EventHandler(this.toolBlackWhite_CheckedChanged);
            // 
            // fensterToolStripMenuItem
            // 
            this.fensterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.horizontalAnordnenToolStripMenuItem,
            this.vertikalAnordnenToolStripMenuItem,
            this.toolStripMenuItem4,
            this.anzeigenToolStripMenuItem});
            this.fensterToolStripMenuItem.Name = "fensterToolStripMenuItem";
            resources.ApplyResources(this.fensterToolStripMenuItem, "fensterToolStripMenuItem");
            // 
            // horizontalAnordnenToolStripMenuItem
            // 
            this.horizontalAnordnenToolStripMenuItem.Name = "horizontalAnordnenToolStripMenuItem";
            resources.ApplyResources(this.horizontalAnordnenToolStripMenuItem, "horizontalAnordnenToolStripMenuItem");
            this.horizontalAnordnenToolStripMenuItem.Click += new System.EventHandler(this.horizontalAnordnenToolStripMenuItem_Click);
            // 
            // vertikalAnordnenToolStripMenuItem
            // 
            this.vertikalAnordnenToolStripMenuItem.Name = "vertikalAnordnenToolStripMenuItem";
            resources.ApplyResources(this.vertikalAnordnenToolStripMenuItem, "vertikalAnordnenToolStripMenuItem");
            this.vertikalAnordnenToolStripMenuItem.Click += new System.EventHandler(this.vertikalAnordnenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // anzeigenToolStripMenuItem
            // 
            this.anzeigenToolStripMenuItem.Name = "anzeigenToolStripMenuItem";
            resources.ApplyResources(this.anzeigenToolStripMenuItem, "anzeigenToolStripMenuItem");
            this.anzeigenToolStripMenuItem.Tag = "SHOWFUNCTIONS";
            this.anzeigenToolStripMenuItem.DropDownOpening += new System.EventHandler(this.anzeigenToolStripMenuItem_DropDownOpening);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoÜberOrinocoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
            // 
            // infoÜberOrinocoToolStripMenuItem
            // 
            this.infoÜberOrinocoToolStripMenuItem.Name = "infoÜberOrinocoToolStripMenuItem";
            resources.ApplyResources(this.infoÜberOrinocoToolStripMenuItem, "infoÜberOrinocoToolStripMenuItem");
            this.infoÜberOrinocoToolStripMenuItem.Click += new System.EventHandler(this.infoÜberOrinocoToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewFunction,
            this.toolStripButtonSave,
            this.toolStripSeparator1,
            this.toolStripButtonTable,
            this.toolStripSeparator2,
            this.toolStripLabelElementSize,
            this.toolStripElementSize,
            this.toolStripSeparator3,
            this.toolStripLabelFunctionName,
            this.toolStripTextBoxFunctionName,
            this.toolStripButtonChangeFunctionName,
            this.toolStripSeparator4,
            this.toolStripButtonCompute,
            this.toolStripButtonTermNotation});
            this.toolStrip.Name = "toolStrip";
            // 
            // toolStripButtonNewFunction
            // 
            this.toolStripButtonNewFunction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewFunction.Image = global::Orinoco.Properties.Resources.ButtonNeueFunktionKlein;
            resources.ApplyResources(this.toolStripButtonNewFunction, "toolStripButtonNewFunction");
            this.toolStripButtonNewFunction.Name = "toolStripButtonNewFunction";
            this.toolStripButtonNewFunction.Click += new System.EventHandler(this.toolStripButtonNewFunction_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSave, "toolStripButtonSave");
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonTable
            // 
            resources.ApplyResources(this.toolStripButtonTable, "toolStripButtonTable");
            this.toolStripButtonTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTable.Image = global::Orinoco.Properties.Resources.ButtonTabelleKlein;
            this.toolStripButtonTable.Name = "toolStripButtonTable";
            this.toolStripButtonTable.Click += new System.EventHandler(this.toolStripButtonTable_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripLabelElementSize
            // 
            this.toolStripLabelElementSize.Name = "toolStripLabelElementSize";
            resources.ApplyResources(this.toolStripLabelElementSize, "toolStripLabelElementSize");
            // 
            // toolStripElementSize
            // 
            resources.ApplyResources(this.toolStripElementSize, "toolStripElementSize");
            this.toolStripElementSize.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripElementSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripElementSize.Items.AddRange(new object[] {
            resources.GetString("toolStripElementSize.Items"),
            resources.GetString("toolStripElementSize.Items1"),
            resources.GetString("toolStripElementSize.Items2"),
            resources.GetString("toolStripElementSize.Items3")});
            this.toolStripElementSize.Name = "toolStripElementSize";
            this.toolStripElementSize.SelectedIndexChanged += new System.EventHandler(this.toolStripElementSize_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripLabelFunctionName
            // 
            this.toolStripLabelFunctionName.Name = "toolStripLabelFunctionName";
            resources.ApplyResources(this.toolStripLabelFunctionName, "toolStripLabelFunctionName");
            // 
            // toolStripTextBoxFunctionName
            // 
            resources.ApplyResources(this.toolStripTextBoxFunctionName, "toolStripTextBoxFunctionName");
            this.toolStripTextBoxFunctionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxFunctionName.Name = "toolStripTextBoxFunctionName";
            this.toolStripTextBoxFunctionName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxFunctionName_KeyDown);
            // 
            // toolStripButtonChangeFunctionName
            // 
            this.toolStripButtonChangeFunctionName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStripButtonChangeFunctionName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButtonChangeFunctionName, "toolStripButtonChangeFunctionName");
            this.toolStripButtonChangeFunctionName.Name = "toolStripButtonChangeFunctionName";
            this.toolStripButtonChangeFunctionName.Click += new System.EventHandler(this.toolStripButtonChangeFunctionName_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButtonCompute
            // 
            this.toolStripButtonCompute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCompute.Image = global::Orinoco.Properties.Resources.ButtonBerechnen;
            resources.ApplyResources(this.toolStripButtonCompute, "toolStripButtonCompute");
            this.toolStripButtonCompute.Name = "toolStripButtonCompute";
            this.toolStripButtonCompute.Click += new System.EventHandler(this.toolStripButtonCompute_Click);
            // 
            // toolStripButtonTermNotation
            // 
            this.toolStripButtonTermNotation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTermNotation.Image = global::Orinoco.Properties.Resources.ButtonTermnotationKlein;
            resources.ApplyResources(this.toolStripButtonTermNotation, "toolStripButtonTermNotation");
            this.toolStripButtonTermNotation.Name = "toolStripButtonTermNotation";
            this.toolStripButtonTermNotation.Click += new System.EventHandler(this.toolStripButtonTermNotation_Click);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neueFunktionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem funktionÖffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem funktionSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem druckenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem orinocoBeendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonTable;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewFunction;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelElementSize;
        public System.Windows.Forms.ToolStripComboBox toolStripElementSize;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonCompute;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabelFunctionName;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFunctionName;
        private System.Windows.Forms.ToolStripButton toolStripButtonChangeFunctionName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonTermNotation;
        private System.Windows.Forms.ToolStripMenuItem datenflussdiagrammAlsBildExportierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolBlackWhite;
        private System.Windows.Forms.ToolStripMenuItem fensterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem horizontalAnordnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vertikalAnordnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem anzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem schließenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoÜberOrinocoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem funktionUmbenennenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clipboardtestToolStripMenuItem;
    }
}
