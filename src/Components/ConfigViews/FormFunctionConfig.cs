/*
 * Lets the user name a function component by typing, or by picking from a list of predefined and
 * model-defined function names, and shows the chosen function's signature, argument count and
 * description. Every change in the name box is written straight into the component, which redraws
 * itself and notifies its function. The radio buttons choose which names fill the list. Picking an
 * entry copies it into the name box, then looks the name up among predefined functions first and
 * the model's own functions second.
 */
using System;
using System.Windows.Forms;
using Orinoco.Computation;
using System.Collections.Generic;
using Orinoco.Computation.PredefinedFunctions;

namespace Orinoco.Components.ConfigViews
{
	public partial class FormFunctionConfig : Form
	{
		private CompFunction ci;
		private FunctionProvider functionProvider = new FunctionProvider();
		private NotationConversion notationConversion = new NotationConversion();


		public FormFunctionConfig(CompFunction component_p)
		{
			this.InitializeComponent();
			// Assigned before the name box is filled, because setting that text raises
			// TextChanged, whose handler writes to ci.
			this.ci = component_p;
			textBezeichnung.Text = ci.Text;
		} // end function FormFunctionConfig()


		private void cmdOk_Click(object sender, EventArgs e)
		{
			Close();
		} // end function cmdOk_Click()


		private void textBezeichnung_TextChanged(object sender, EventArgs e)
		{
			// Setting Text on the component redraws its patch and notifies its function, so the
			// diagram follows each keystroke.
			ci.Text = textBezeichnung.Text;
		} // end function textBezeichnung_TextChanged()


		private void textBezeichnung_KeyDown(object sender, KeyEventArgs e)
		{
			// Return closes the dialog just like Ok; the name is already stored by TextChanged.
			if (e.KeyCode == Keys.Return)
			{
				Close();
			}
		} // end function textBezeichnung_KeyDown()


		private void cmdDeleteComponent_Click(object sender, EventArgs e)
		{
			// The component is removed from its owning function before the dialog closes.
			ci.GetFunction().RemoveComponent(ci);
			Close();
		} // end function cmdDeleteComponent_Click()


		private void FormFunctionConfig_Load(object sender, EventArgs e)
		{
			// Fills the list for the initially checked filter, which is All.
			this.UpdateFunctionListbox();
		} // end function FormFunctionConfig_Load()


		private void listPredefinedFunctions_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listPredefinedFunctions.SelectedItem != null)
			{
				String s = (String)listPredefinedFunctions.SelectedItem;
				// This also raises TextChanged, so picking an entry renames the component before
				// the details are shown.
				textBezeichnung.Text = s;

				UpdatePredefinedFunctionData();
			}
		} // end function listPredefinedFunctions_SelectedIndexChanged()


		/// <summary>
		/// Updates the function descriptions.
		/// </summary>
		private void UpdatePredefinedFunctionData()
		{
			try
			{
				IComputableFunction predefinedFunction = functionProvider.GetFunction(textBezeichnung.Text);
					

				if (predefinedFunction != null)
				{
					this.labelDescription.Visible = true;
					this.labelMultiOutputInfo.Visible = false;
					this.panelOutputSelection.Visible = false;

					this.labelDescription.Text = predefinedFunction.GetDescription() + "\n\n";

					foreach (KeyValuePair<String, String> kvp in predefinedFunction.GetArgumentsDescriptions())
					{
						this.labelDescription.Text += kvp.Key + ": " + kvp.Value + "\n";
					}
					
					// Infix functions show their first two argument names around the operator
					// name.
					if (notationConversion.IsOrinocoInfixFunction(predefinedFunction.GetFunctionName()))
					{
						labelFunctionName.Text = predefinedFunction.GetArgumentNames()[0] + " " + predefinedFunction.GetFunctionName() + " " + predefinedFunction.GetArgumentNames()[1];
					}
					else
					{
						// MAX with arguments a and ... builds "MAX ( a ; ... ;", then the trailing
						// semicolon is cut and ")" added, giving "MAX ( a ; ... )". A function
						// with no arguments shows "JETZT ()".
						labelFunctionName.Text = this.textBezeichnung.Text + " (";
						foreach (String s in predefinedFunction.GetArgumentNames())
						{
							labelFunctionName.Text += " " + s + " ;";
						}

						if (labelFunctionName.Text.EndsWith(";"))
						{
							labelFunctionName.Text = labelFunctionName.Text.Remove(labelFunctionName.Text.Length - 1);
						}

						labelFunctionName.Text += ")";
					}

					// A negative argument count, as MAX returns, means any number and is shown as
					// beliebig.
					labelNumOfArguments.Text = (predefinedFunction.GetNumOfArguments() >= 0) ? predefinedFunction.GetNumOfArguments().ToString() : "beliebig";
				}
				else
				{
					// es muss sich um eine selbst definierte Funktion handeln.
					foreach (Function function in Model.GetInstance().GetModelFunctionList())
					{
						// Every model function with a matching name is written out in turn, so
						// with duplicate names the last one's data stays shown.
						if (function.Name == this.textBezeichnung.Text)
						{
							IList<CompInput> inputList = function.GetInputList();
							IList<CompOutput> outputList = function.GetOutputList();
							
							labelNumOfArguments.Text = inputList.Count.ToString();

							labelFunctionName.Text = this.textBezeichnung.Text + " (";
							foreach (CompInput compInput in inputList)
							{
								labelFunctionName.Text += " " + compInput.Text + " ;";
							}

							if (labelFunctionName.Text.EndsWith(";"))
							{
								labelFunctionName.Text = labelFunctionName.Text.Remove(labelFunctionName.Text.Length - 1);
							}

							labelFunctionName.Text += ")";

							// hide descriptions.
							labelDescription.Visible = false;
							labelMultiOutputInfo.Visible = false;
							panelOutputSelection.Visible = false;
							
							// The signature ends with the first output's label, for example "f ( x
							// ) --> y".
							labelFunctionName.Text += " --> " + outputList[0].Text;
						}
					}

				}
			}
			catch (KeyNotFoundException)
			{
				// If a KeyNotFoundException escapes the lookup, the three labels are cleared and
				// their visibility stays as it was.
				labelDescription.Text = "";
				labelFunctionName.Text = "";
				labelNumOfArguments.Text = "";
			}
		} // end function UpdatePredefinedFunctionData()

		
		#region Radiobutton Callbacks

		/// <summary>
		/// Unchecking one radio button and checking another both raise CheckedChanged, so a switch
		/// rebuilds the list twice. This does no harm, because each rebuild starts by clearing.
		/// </summary>
		private void radioAll_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFunctionListbox();
		}

		private void radioMath_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFunctionListbox();
		}

		private void radioText_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFunctionListbox();
		}

		private void radioBool_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFunctionListbox();
		}

		private void radioDefined_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFunctionListbox();
		}

		private void radioDateTime_CheckedChanged(object sender, EventArgs e)
		{
			UpdateFunctionListbox();
		} // end function radioDateTime_CheckedChanged()

		#endregion


		private void UpdateFunctionListbox()
		{
			// The selection handler ignores a null selected item, so the detail labels keep their
			// last contents after clearing.
			listPredefinedFunctions.Items.Clear();

			IList<String> list;
			// eine triviale Abfrage, welche Liste benutzt werden soll. Könnte man mit
			// einer Enumeration eventuell eleganter lösen...
			if (radioMath.Checked)
			{
				list = functionProvider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_MATH);
			}
			else if (radioText.Checked)
			{
				list = functionProvider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_TEXT);
			}
			else if (radioBool.Checked)
			{
				list = functionProvider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_BOOL);
			}
			else if (radioDateTime.Checked)
			{
				list = functionProvider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_DATETIME);
			}
			else if (radioDefined.Checked)
			{
				list = new List<String>();
				AddSelfDefinedFunctionsToList(list);
			}
			else
			{
				list = functionProvider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_ALL);
				// tja und jetzt erweitern wir die Liste noch um die selbst definierten Funktionen...
				AddSelfDefinedFunctionsToList(list);
			}

			foreach (String s in list)
			{
				// The list box is sorted, so entries appear alphabetically whatever order the list
				// had.
				listPredefinedFunctions.Items.Add(s);
			}
		} // end function UpdateFunctionListbox()


		/// <summary>
		/// Fügt die selbst definierten Funktionen einer Liste hinzu.
		/// </summary>
		/// <param name="list_p"></param>
		private void AddSelfDefinedFunctionsToList(IList<String> list_p)
		{
			// tja und jetzt erweitern wir die Liste noch um die selbst definierten Funktionen...
			foreach (Function f in Model.GetInstance().GetModelFunctionList())
			{
				// Only model functions with at least one output are offered, so a listed
				// self-defined function has the first output the detail display reads.
				if (f.GetOutputList().Count > 0)
				{
					list_p.Add(f.Name);
				}
			}
		} // end function AddSelfDefinedFunctionsToList()


		private void listPredefinedFunctions_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double click only closes the dialog; the name was already applied when the entry
			// was selected.
			this.Close();
		}
		
	} // end class FormFunctionConfig
} // end namespace
