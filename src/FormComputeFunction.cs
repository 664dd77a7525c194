using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Orinoco.Computation;
using Orinoco.Components;


namespace Orinoco
{
    /**
     * Dialog welches aufgerufen wird, wenn der Nutzer eine Funktion berechnen möchte.
     * Der Dialog listet die Eingaben (Inputs) und zugehörigen Eingabefelder untereinander auf.
     * Darunter stehen die Ausgaben (Outputs) und jeweils ein Ausgabefeld und ein Button mit der
     * Beschriftung Berechnen. Klickt der Nutzer auf Berechnen wird für den Output der Wert
     * der durch die Eingaben gelegten Funktion berechnet
     * 
     * Einer der drei RadioButtons muss ausgewählt sein. Wenn RadioButton Keine 
     * ausgewählt ist wird nichts visualisiert. Wenn RadioButton Datenfluesse
     * ausgewählt ist, werden die Datenfluesse animiert. Wenn Teilergebnise
     * ausgewählt ist, werden die Teilergebnisse visualisiert
     */
    public partial class FormComputeFunction : Form
    {
        /// <summary>
        /// The function whose inputs and outputs this dialog lists; it is also cleared of computed
        /// values when the dialog closes or work is stopped.
        /// </summary>
        private Function ModelFunction;

        /// <summary>
        /// Filled in component-list order by BuildRuntimeControls; GetInputValues walks this list,
        /// so each box's Tag must stay its CompInput.
        /// </summary>
        private List<TextBox> InputTextboxList = new List<TextBox>();
        private List<TextBox> OutputTextboxList = new List<TextBox>();
        /// <summary>
        /// Kept so that stopping the computation can enable every Berechnen button again.
        /// </summary>
        private List<Button> ButtonStartComputationList = new List<Button>();

        /**
         * Threads, welche für die Berechnung benötigt werden, werden in einem ThreadPool verwaltet. Dabei übernimmt 
         * die Klasse CompuationThreadPool das Handling im Berechnungs- und Visualisierungsprozess.
         */
        private CompuationThreadPool CompThreadPool = new CompuationThreadPool();
        
        /**
         * 
         * @param f_p Funktion, welche berechnet wird.
         * 
         */
        public FormComputeFunction(Function f_p)
        {
            // The designer controls must exist before the Load handler lays out the runtime
            // controls below labelEingaben.
            InitializeComponent();
            ModelFunction = f_p;
        }

        /**
         * Wird beim Laden des Dialogs ausgeführt.
         * Aufruf einer Methode, welche die benötigten Eingabe- und Ausgabefelder zur Laufzeit erzeugt.
         * 
         * @param sender Referenz das Element (hier das Dialog), welches ein Event ausgelöst hat.
         * @param e Eventdaten
         */
        private void FormComputeFunction_Load(object sender, EventArgs e)
        {           
            // Built on Load rather than in the constructor, so label widths can be measured after
            // layout.
            BuildRuntimeControls();             
        }

        /**
         * Oberfläche des Dialogs. Folgende benötigte GUI-Elemente werden dynamisch zur Laufzeit erzeugt:
         * -Label, Eingabefeld für jeden Input. Der Text des Labels ergibt sich aus dem Text des jeweils
         *  zugehoerigen Inputs.
         * -Label, Ausgabefeld für jeden Output. Der Text des Labels ergibt sich aus dem Text des jeweils
         *  zugehoerigen Outputs.
         * -Button zur Berechnung des Outputwerts pro Output. Dieser Button wird auch dynamisch erzeugt und
         *  bekommt als Beschriftung in Deutsch den Text Berechnen.
         * Der Button zum Abbrechen der Berechnungen und die Auswahl der Visualisierung werden unter
         * die Ausgaben verschoben und die Dialoggröße wird angepasst.
         */
        private void BuildRuntimeControls()
        {                        
            int labelYPos;

            // The first input row starts 20 pixels below the Eingaben heading.
            labelYPos = labelEingaben.Location.Y + labelEingaben.Height + 20;

            foreach (OrinocoComponent e in this.ModelFunction.GetComponentList())
            {
                // Exact type test: subclasses of CompInput would not get a field.
                if (e.GetType() == typeof(CompInput))
                {
                    Label txtLabel = new Label();
                    txtLabel.Text = e.Text + ":";
                    txtLabel.AutoSize = true;
                    txtLabel.Location = new Point(labelEingaben.Location.X + 10, labelYPos);
                    this.Controls.Add(txtLabel);

                    // Forces layout so the AutoSize label has its real width before the text box
                    // is placed to its right.
                    PerformLayout();
                    TextBox txtbox = new TextBox();
                    txtbox.Size = new Size(100, 20);
                    // Shifted up 3 pixels so the box lines up with the label text.
                    txtbox.Location = new Point(txtLabel.Location.X + txtLabel.Width + 10, labelYPos - 3);
                    txtbox.Tag = e;
                    // Inputs bound to a table cell take their value from the table, so the box is
                    // read-only and only shows a hint.
                    if(((CompInput)e).CellReference)
                    {
                        txtbox.ReadOnly = true;
                        txtbox.Text = "Zellreferenz";
                    }
                    this.Controls.Add(txtbox);
                    // Each row advances by the label height plus 15 pixels.
                    labelYPos = labelYPos + txtLabel.Height + 15;

                    this.InputTextboxList.Add(txtbox);
                }
            }


            // The Ausgaben heading moves below the last input row; with no inputs it sits just
            // under the Eingaben heading.
            this.labelAusgaben.Location = new Point(this.labelAusgaben.Location.X, labelYPos + 5);
            // The label height of labelEingaben is used here; both headings share the same font.
            labelYPos = this.labelAusgaben.Location.Y + labelEingaben.Height + 20;

            foreach (OrinocoComponent e in this.ModelFunction.GetComponentList())
            {
                if (e.GetType() == typeof(CompOutput))
                {
                    Label txtLabel = new Label();
                    txtLabel.Text = e.Text + ":";
                    txtLabel.AutoSize = true;
                    txtLabel.Location = new Point(labelAusgaben.Location.X + 10, labelYPos);
                    this.Controls.Add(txtLabel);

                    PerformLayout();
                    TextBox txtbox = new TextBox();
                    txtbox.Size = new Size(100, 20);
                    txtbox.Location = new Point(txtLabel.Location.X + txtLabel.Width + 10, labelYPos - 3);
                    txtbox.Tag = e;
                    // Output boxes only show results and are never edited by the user.
                    txtbox.ReadOnly = true;
                    this.Controls.Add(txtbox);
                    PerformLayout();

                    Button b = new Button();
                    b.Size = new Size(90, 23);
                    b.Text = "Berechnen";
                    // The button's Tag is the same CompOutput as its text box's Tag;
                    // Compute_Clicked finds the box by this shared reference.
                    b.Tag = e;
                    b.Location = new Point(txtbox.Location.X + txtbox.Width + 10, labelYPos - 3);                    
                    b.Click += new System.EventHandler(this.Compute_Clicked);
                    this.Controls.Add(b);

                    ButtonStartComputationList.Add(b);

                    labelYPos = labelYPos + txtLabel.Height + 15;

                    this.OutputTextboxList.Add(txtbox);
                }
            }

            // Stop button and visualisation group move below the last output row.
            this.cmdStopComputation.Top = labelYPos;
            this.groupVisualization.Top = labelYPos;

            //Dialoggröße für die Inputs/Outputs anpassen
            Size size = new Size(0,0);
            // The dialog grows to fit the right and bottom edge of every control, plus 20 pixels
            // to the right and 50 below for the frame.
            foreach (Control c in this.Controls)
            {
                if (c.Location.X + c.Width + 20 > size.Width)
                {
                    size.Width = c.Location.X + c.Width + 20;
                }

                if (c.Location.Y + c.Height + 50 > size.Height)
                {
                    size.Height = c.Location.Y + c.Height + 50;
                }

                // Set on every pass, so the final size covers all controls.
                this.Size = size;
            }
        }

        /**
         * Methode welche die Berechnung der Funktion für einen bestimmten Output steuert. Das Ergebnis der Berechnung
         * wird im Ausgabefeld des Outputs angezeigt. Die Visualisierung richtet sich nach dem ausgewählten RadioButton.
         * 
         * @param sender Referenz das Element (hier der Button), welches ein Event ausgelöst hat.
         * @param e Eventdaten
         */
        public void Compute_Clicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                CompOutput output = button.Tag as CompOutput;
                if (output != null)
                {
                    try
                    {
                         foreach (Control c in this.Controls)
                            {                                
		                         // Matches the output box by reference equality of the Tag with
		                         // the clicked button's Tag.
		                         if (c.GetType() == typeof(TextBox) && c.Tag == button.Tag)
                                 {
                                     (c as TextBox).Text = "Rechne...";

                                     // Exactly one radio button is checked; the last branch covers
                                     // "keine".
                                     if (radioDataflows.Checked)
                                     {
                                         // The button is passed along so the pool can handle it
                                         // while the computation runs.
                                         CompThreadPool.StartComputation(c as TextBox, output, GetInputValues(), ModelFunction.GetConnectorList(), button, EvaluationTree.VISUALIZATION_DATAFLOWS);
                                     }
                                     else if (radioResults.Checked)
                                     {
                                         CompThreadPool.StartComputation(c as TextBox, output, GetInputValues(), ModelFunction.GetConnectorList(), button, EvaluationTree.VISUALIZATION_RESULTS);
                                     }
                                     else
                                     {
                                         CompThreadPool.StartComputation(c as TextBox, output, GetInputValues(), ModelFunction.GetConnectorList(), button, EvaluationTree.VISUALIZATION_NO);
                                     }
                                 }                            
                            }                                 
                    }
                    catch (CycleEcxeption)
                    {
                        // Observers are notified before the message box blocks.
                        ModelFunction.NotifyAll();
                        MessageBox.Show("Fehler: Zyklus im Datenfluss!");
                    }
                    catch (UnknownFunctionException exc)
                    {
                        // The exception message holds the unknown function's name when set.
                        if(exc.Message != null)
                        {
                            MessageBox.Show("Wert kann nicht bestimmt werden, da Orinoco die Funktion " + exc.Message + " nicht kennt.");
                        }
                        else
                        {
                            MessageBox.Show("Wert kann nicht bestimmt werden, da eine Funktion unbekannt ist.");
                        }                        
                    }
                }
            }
        }       

        /**
         * Hilfsmethode, welche alle Eingabewerte in einer Dictionary packt. Darin wird der Name des Inputs auf
         * dessen Wert gemappt. Diese Methode wird in Compute_Clicked benötigt.
         * 
         * @return Dictionary mit allen Inputs der Funktion
         */
        private Dictionary<string, string> GetInputValues()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            CompInput input;
            foreach (TextBox txt in this.InputTextboxList)
            {
                input = (CompInput)txt.Tag;
                // For cell-bound inputs the value is read from the current table at click time,
                // not from the text box.
                if(input.CellReference)
                {
                    // Dictionary.Add throws on duplicate keys, so two inputs with the same Text
                    // would fail here.
                    dic.Add(input.Text, Model.GetInstance().Table.GetValue(input.Text));
                }
                else
                {
                    dic.Add(input.Text, txt.Text);
                }
                
            }
            return dic;
        }

        /**
         * Bricht alle laufenden Berechnungen ab, aktiviert die Berechnen-Buttons wieder und setzt
         * die Ergebnisse der Knoten zurück.
         * 
         * @param sender Referenz das Element (hier der Button), welches ein Event ausgelöst hat.
         * @param e Eventdaten
         */
        private void cmdStopComputation_Click(object sender, EventArgs e)
        {            
            // Stops all running threads first, so none writes values after they are cleared below.
            CompThreadPool.AbortAll();

            foreach(Button b in ButtonStartComputationList)
            {
                b.Enabled = true;
            }

            // Clears results left on the nodes by the aborted computations.
            ModelFunction.ClearCompValues();
        }

        /**
         * Steuert die Enabled-Eigenschaft des Buttons zum Abbrechen der Berechnungen. Wenn keine Berechnungen im Hintergrund laufen ist der
         * Button disabled, ansonsten ist der Button enabled.
         * 
         * @param sender Referenz das Element (hier der Timer), welches ein Event ausgelöst hat.
         * @param e Eventdaten
         */
        private void timerCmdStopComputation_Tick(object sender, EventArgs e)
        {
            // Polled by the timer, since the pool runs on other threads and does not notify the
            // dialog.
            if (this.CompThreadPool.ThreadsRunning())
            {
                this.cmdStopComputation.Enabled = true;
            }
            else
            {
                this.cmdStopComputation.Enabled = false;
            }
        }


        /**
         * Bricht alle Berechnungen ab und entfernt Simulationsergebnisse mithilfe der nachfolgenden Methoden:
         * CompThreadPool.AbortAll();
         * ModelFunction.ClearCompValues();
         * 
         * @param sender Referenz das Element (hier die Form), welches ein Event ausgelöst hat.
         * @param e Eventdaten
         */
        private void FormComputeFunction_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Same order as the stop button: abort threads, then clear values, so nothing writes
            // to the closed dialog's function.
            CompThreadPool.AbortAll();
            ModelFunction.ClearCompValues();
        }
    }
}
