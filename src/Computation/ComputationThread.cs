/*
 * Runs an EvaluationTree computation, typically off the UI thread, and shows its result in a
 * TextBox while the execute button is disabled. Each control access checks InvokeRequired and,
 * when needed, marshals through Invoke on the button's parent form. For that path to work, the
 * button must sit directly on a Form.
 */
namespace Orinoco.Computation
{
    class ComputationThread
    {
        private EvaluationTree et;

        private System.Windows.Forms.Button execButton;

        private System.Windows.Forms.TextBox textOutput;

        private System.Windows.Forms.Form ParentForm;

        public ComputationThread(EvaluationTree et_p, System.Windows.Forms.Button execButton_p, System.Windows.Forms.TextBox textOutput_p)
        {
            this.et = et_p;
            this.execButton = execButton_p;
            this.textOutput = textOutput_p;

            // Taken once here; it is null if the button's parent is not a Form.
            this.ParentForm = (this.execButton.Parent as System.Windows.Forms.Form);
        }

        public void StartComputation()
        {
            string resultString = "";
            // The button is disabled before computing, so it cannot be clicked again during the
            // run.
            if (this.execButton.InvokeRequired)
            {
                SetEnabled d = new SetEnabled(DisableExecButton);
                ParentForm.Invoke(d);
            }
            else
            {
                DisableExecButton();
            }
            try
            {
                resultString = et.Compute(null);
            }

            catch (NestingException) //Rekursionsabbruch nicht korrekt impementiert
            {
                // The message box is shown from the computing thread, and the output then reads
                // "Fehler!".
                System.Windows.Forms.MessageBox.Show("Maximale Rekursionstiefe überschritten! Grund dafür könnte ein "+
                    "fehlerhafter Rekursionsabbruch sein.",
                     "Fehler",
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
                resultString = "Fehler!";
            }
            catch (System.Exception)
            {
                // Jeder andere Fehler der Berechnung (z.B. falsche Anzahl Argumente einer
                // selbst definierten Funktion) wird als Fehler ausgegeben und gibt den Button frei.
                resultString = "Fehler!";
            }
            // Both catch blocks set a result string, so the output is written and the button
            // re-enabled on every path through the try.
            if (this.textOutput.InvokeRequired)
            {
                SetText d = new SetText(SetOutputText);
                ParentForm.Invoke(d, new object[] { resultString });
            }
            else
            {
                this.textOutput.Text = resultString;
            }
            if (this.execButton.InvokeRequired)
            {
                SetEnabled d = new SetEnabled(this.EnableExecButton);
                ParentForm.Invoke(d);
            }
            else
            {
                EnableExecButton();
            }
        }
        /// <summary>
        /// A parameterless delegate and a string delegate, matching the methods passed to Invoke.
        /// </summary>
        delegate void SetEnabled();

        delegate void SetText(string t);

        public void DisableExecButton()
        {
            execButton.Enabled = false;
        }

        public void EnableExecButton()
        {
            execButton.Enabled = true;
        }

        public void SetOutputText(string text)
        {
            this.textOutput.Text = text;
        }
    }
}
