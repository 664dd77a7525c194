namespace Orinoco.Components.ConfigViews
{
	partial class FormFunctionConfig
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBezeichnung = new System.Windows.Forms.TextBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdDeleteComponent = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panelOutputSelection = new System.Windows.Forms.Panel();
			this.labelMultiOutputInfo = new System.Windows.Forms.Label();
			this.radioDefined = new System.Windows.Forms.RadioButton();
			this.radioBool = new System.Windows.Forms.RadioButton();
			this.radioText = new System.Windows.Forms.RadioButton();
			this.radioMath = new System.Windows.Forms.RadioButton();
			this.radioAll = new System.Windows.Forms.RadioButton();
			this.labelFunctionName = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelNumOfArguments = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.listPredefinedFunctions = new System.Windows.Forms.ListBox();
			this.radioDateTime = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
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
			this.textBezeichnung.Size = new System.Drawing.Size(493, 20);
			this.textBezeichnung.TabIndex = 1;
			this.textBezeichnung.TextChanged += new System.EventHandler(this.textBezeichnung_TextChanged);
			this.textBezeichnung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBezeichnung_KeyDown);
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(589, 12);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(89, 23);
			this.cmdOk.TabIndex = 2;
			this.cmdOk.Text = "Ok";
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdDeleteComponent
			// 
			this.cmdDeleteComponent.Location = new System.Drawing.Point(684, 12);
			this.cmdDeleteComponent.Name = "cmdDeleteComponent";
			this.cmdDeleteComponent.Size = new System.Drawing.Size(89, 23);
			this.cmdDeleteComponent.TabIndex = 3;
			this.cmdDeleteComponent.Text = "Entfernen";
			this.cmdDeleteComponent.UseVisualStyleBackColor = true;
			this.cmdDeleteComponent.Click += new System.EventHandler(this.cmdDeleteComponent_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioDateTime);
			this.groupBox1.Controls.Add(this.panelOutputSelection);
			this.groupBox1.Controls.Add(this.labelMultiOutputInfo);
			this.groupBox1.Controls.Add(this.radioDefined);
			this.groupBox1.Controls.Add(this.radioBool);
			this.groupBox1.Controls.Add(this.radioText);
			this.groupBox1.Controls.Add(this.radioMath);
			this.groupBox1.Controls.Add(this.radioAll);
			this.groupBox1.Controls.Add(this.labelFunctionName);
			this.groupBox1.Controls.Add(this.labelDescription);
			this.groupBox1.Controls.Add(this.labelNumOfArguments);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.listPredefinedFunctions);
			this.groupBox1.Location = new System.Drawing.Point(12, 43);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(761, 288);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Verfügbare Funktionen";
			// 
			// panelOutputSelection
			// 
			this.panelOutputSelection.Location = new System.Drawing.Point(156, 99);
			this.panelOutputSelection.Name = "panelOutputSelection";
			this.panelOutputSelection.Size = new System.Drawing.Size(598, 151);
			this.panelOutputSelection.TabIndex = 11;
			this.panelOutputSelection.Visible = false;
			// 
			// labelMultiOutputInfo
			// 
			this.labelMultiOutputInfo.AutoSize = true;
			this.labelMultiOutputInfo.Location = new System.Drawing.Point(148, 77);
			this.labelMultiOutputInfo.Name = "labelMultiOutputInfo";
			this.labelMultiOutputInfo.Size = new System.Drawing.Size(563, 13);
			this.labelMultiOutputInfo.TabIndex = 10;
			this.labelMultiOutputInfo.Text = "Diese Funktion kann verschiedene Ausgaben berechnen. Bitte auswählen, welcher der Werte verwendet werden soll:";
			this.labelMultiOutputInfo.Visible = false;
			// 
			// radioDefined
			// 
			this.radioDefined.AutoSize = true;
			this.radioDefined.Location = new System.Drawing.Point(660, 264);
			this.radioDefined.Name = "radioDefined";
			this.radioDefined.Size = new System.Drawing.Size(94, 17);
			this.radioDefined.TabIndex = 9;
			this.radioDefined.Text = "Selbst definiert";
			this.radioDefined.UseVisualStyleBackColor = true;
			this.radioDefined.CheckedChanged += new System.EventHandler(this.radioDefined_CheckedChanged);
			// 
			// radioBool
			// 
			this.radioBool.AutoSize = true;
			this.radioBool.Location = new System.Drawing.Point(448, 264);
			this.radioBool.Name = "radioBool";
			this.radioBool.Size = new System.Drawing.Size(51, 17);
			this.radioBool.TabIndex = 8;
			this.radioBool.Text = "Logik";
			this.radioBool.UseVisualStyleBackColor = true;
			this.radioBool.CheckedChanged += new System.EventHandler(this.radioBool_CheckedChanged);
			// 
			// radioText
			// 
			this.radioText.AutoSize = true;
			this.radioText.Location = new System.Drawing.Point(356, 264);
			this.radioText.Name = "radioText";
			this.radioText.Size = new System.Drawing.Size(46, 17);
			this.radioText.TabIndex = 7;
			this.radioText.Text = "Text";
			this.radioText.UseVisualStyleBackColor = true;
			this.radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
			// 
			// radioMath
			// 
			this.radioMath.AutoSize = true;
			this.radioMath.Location = new System.Drawing.Point(233, 264);
			this.radioMath.Name = "radioMath";
			this.radioMath.Size = new System.Drawing.Size(80, 17);
			this.radioMath.TabIndex = 6;
			this.radioMath.Text = "Mathematik";
			this.radioMath.UseVisualStyleBackColor = true;
			this.radioMath.CheckedChanged += new System.EventHandler(this.radioMath_CheckedChanged);
			// 
			// radioAll
			// 
			this.radioAll.AutoSize = true;
			this.radioAll.Checked = true;
			this.radioAll.Location = new System.Drawing.Point(156, 264);
			this.radioAll.Name = "radioAll";
			this.radioAll.Size = new System.Drawing.Size(42, 17);
			this.radioAll.TabIndex = 5;
			this.radioAll.TabStop = true;
			this.radioAll.Text = "Alle";
			this.radioAll.UseVisualStyleBackColor = true;
			this.radioAll.CheckedChanged += new System.EventHandler(this.radioAll_CheckedChanged);
			// 
			// labelFunctionName
			// 
			this.labelFunctionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelFunctionName.Location = new System.Drawing.Point(148, 18);
			this.labelFunctionName.Name = "labelFunctionName";
			this.labelFunctionName.Size = new System.Drawing.Size(607, 21);
			this.labelFunctionName.TabIndex = 4;
			// 
			// labelDescription
			// 
			this.labelDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDescription.Location = new System.Drawing.Point(150, 77);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(605, 174);
			this.labelDescription.TabIndex = 3;
			// 
			// labelNumOfArguments
			// 
			this.labelNumOfArguments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelNumOfArguments.Location = new System.Drawing.Point(247, 46);
			this.labelNumOfArguments.Name = "labelNumOfArguments";
			this.labelNumOfArguments.Size = new System.Drawing.Size(56, 16);
			this.labelNumOfArguments.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(148, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Anzahl Argumente:";
			// 
			// listPredefinedFunctions
			// 
			this.listPredefinedFunctions.FormattingEnabled = true;
			this.listPredefinedFunctions.IntegralHeight = false;
			this.listPredefinedFunctions.Location = new System.Drawing.Point(6, 18);
			this.listPredefinedFunctions.Name = "listPredefinedFunctions";
			this.listPredefinedFunctions.Size = new System.Drawing.Size(136, 263);
			this.listPredefinedFunctions.Sorted = true;
			this.listPredefinedFunctions.TabIndex = 0;
			this.listPredefinedFunctions.SelectedIndexChanged += new System.EventHandler(this.listPredefinedFunctions_SelectedIndexChanged);
			this.listPredefinedFunctions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listPredefinedFunctions_MouseDoubleClick);
			// 
			// radioDateTime
			// 
			this.radioDateTime.AutoSize = true;
			this.radioDateTime.Location = new System.Drawing.Point(547, 264);
			this.radioDateTime.Name = "radioDateTime";
			this.radioDateTime.Size = new System.Drawing.Size(79, 17);
			this.radioDateTime.TabIndex = 12;
			this.radioDateTime.TabStop = true;
			this.radioDateTime.Text = "Datum/Zeit";
			this.radioDateTime.UseVisualStyleBackColor = true;
			this.radioDateTime.CheckedChanged += new System.EventHandler(this.radioDateTime_CheckedChanged);
			// 
			// FormFunctionConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(785, 340);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdDeleteComponent);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.textBezeichnung);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFunctionConfig";
			this.Text = "Funktion...";
			this.Load += new System.EventHandler(this.FormFunctionConfig_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBezeichnung;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdDeleteComponent;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listPredefinedFunctions;
		private System.Windows.Forms.Label labelFunctionName;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelNumOfArguments;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioDefined;
		private System.Windows.Forms.RadioButton radioBool;
		private System.Windows.Forms.RadioButton radioText;
		private System.Windows.Forms.RadioButton radioMath;
		private System.Windows.Forms.RadioButton radioAll;
		private System.Windows.Forms.Label labelMultiOutputInfo;
		private System.Windows.Forms.Panel panelOutputSelection;
		private System.Windows.Forms.RadioButton radioDateTime;
	}
}
