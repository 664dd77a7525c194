/*
 * Computes diagrams directly through EvaluationTree or Function.Compute, and through the compute
 * dialog, whose private controls the Ui helpers fill and read. Compute maps its strings onto the
 * diagram's inputs in list order, keyed by each input's text, and evaluates only the first output
 * with no visualization. The dialog tests start a computation, pump messages with Ui.WaitFor until
 * the result box shows the value, and then check what the dialog leaves on the diagram. The last
 * tests cover cycles, unknown names, calls between diagrams and the recursion limit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Orinoco.Components;
using Orinoco.Computation;
using Xunit;

namespace Orinoco.Tests
{
    public class ComputationTests
    {
        static string Compute(Function f, params string[] inputs)
        {
            var values = new Dictionary<string, string>();
            List<CompInput> list = f.GetInputList();
            // The dictionary is keyed by each input's Text, so two inputs with the same text make
            // Add throw, and more strings than inputs make the indexer throw.
            for (int i = 0; i < inputs.Length; i++) values.Add(list[i].Text, inputs[i]);
            return new EvaluationTree(f.GetOutputList()[0], f.GetConnectorList(), values, EvaluationTree.VISUALIZATION_NO).Compute();
        }

        [Fact]
        public void ComputeDialogShowsTheResultOfItsOutput()
        {
            FormComputeFunction form = new FormComputeFunction(Diagrams.Plus());
            TextBox result = Ui.Compute(form, "radioButtonNoVisualisation", "1.5", "2");
            // The result is shown with a decimal comma; 1.5 plus 2 gives 3,5, so the dot in the
            // input is read as a decimal point as well.
            Ui.WaitFor(() => result.Text == "3,5");
            form.Close();
        }

        [Fact]
        public void PartialResultsStayOnTheDiagramUntilTheDialogCloses()
        {
            Function f = Diagrams.Plus();
            FormComputeFunction form = new FormComputeFunction(f);
            TextBox result = Ui.Compute(form, "radioResults", "1.5", "2");
            Ui.WaitFor(() => result.Text == "3,5");

            // With radioResults, each input and the result appear as CompValue components; their
            // values sorted as strings are 1,5, 2 and 3,5.
            Assert.Equal(new[] { "1,5", "2", "3,5" }, f.GetComponentList().OfType<CompValue>().Select(v => Ui.Field<OrinocoValue>(v, "value").ToString()).OrderBy(v => v));
            form.Close();
            // Closing the dialog takes those values off the diagram again.
            Assert.Empty(f.GetComponentList().OfType<CompValue>());
        }

        [Fact]
        public void DataflowAnimationCanBeAborted()
        {
            Function f = Diagrams.Plus();
            FormComputeFunction form = new FormComputeFunction(f);
            TextBox result = Ui.Compute(form, "radioDataflows", "1", "2");
            Button stop = Ui.Field<Button>(form, "cmdStopComputation");
            // The stop button becomes enabled once the animation is running.
            Ui.WaitFor(() => stop.Enabled);

            stop.PerformClick();

            // After the abort, the result box keeps its Rechne... text, the first start button is
            // enabled again and no values remain on the diagram.
            Assert.Equal("Rechne...", result.Text);
            Assert.True(Ui.Field<List<Button>>(form, "ButtonStartComputationList")[0].Enabled);
            Assert.Empty(f.GetComponentList().OfType<CompValue>());
            form.Close();
        }

        [Fact]
        public void ComputeDialogReportsCycleAndUnknownFunction()
        {
            // Eingabe -> F1 -> Verteiler -> Ausgabe, and Verteiler -> F2 -> F1 closes a cycle.
            Function f = Model.GetInstance().NewFunction();
            CompInput a = f.AddInput();
            CompFunction f1 = f.AddFunction(), f2 = f.AddFunction();
            f1.Text = "+";
            f2.Text = "IDENTITÄT";
            CompDistributor d = f.AddDistributor();
            CompOutput o = f.AddOutput();
            Diagrams.Flow(f, a, f1);
            Diagrams.Flow(f, f1, d);
            Diagrams.Flow(f, d, o);
            Diagrams.Flow(f, d, f2);
            Diagrams.Flow(f, f2, f1);
            FormComputeFunction form = new FormComputeFunction(f);
            form.Show();
            Button compute = Ui.Field<List<Button>>(form, "ButtonStartComputationList")[0];

            // The cycle runs F1, Verteiler, F2 and back into F1.
            Assert.Contains("Zyklus im Datenfluss", Ui.Message(() => compute.PerformClick()));

            f1.Text = "UNBEKANNT";
            // With the cycle still in place, the unknown name in F1 gives the unknown-function
            // message.
            Assert.Contains("die Funktion UNBEKANNT nicht", Ui.Message(() => compute.PerformClick()));
            form.Close();
        }

        [Fact]
        public void DiagramIsCalledByNameFromAnotherDiagram()
        {
            Function plus = Diagrams.Plus();
            plus.Name = "addiere";
            Function caller = Model.GetInstance().NewFunction();
            CompInput x = caller.AddInput();
            CompConstant c = caller.AddConstant();
            c.Text = "10";
            CompFunction call = caller.AddFunction();
            // The diagram was renamed to addiere but is called as Addiere, and 2,5 plus the
            // constant 10 gives 12,5.
            call.Text = "Addiere";
            CompOutput o = caller.AddOutput();
            Diagrams.Flow(caller, x, call);
            Diagrams.Flow(caller, c, call);
            Diagrams.Flow(caller, call, o);

            Assert.Equal("12,5", Compute(caller, "2,5"));

            // Called with one argument too few, the dialog shows Fehler! and frees its button.
            caller.RemoveComponent(c);
            FormComputeFunction form = new FormComputeFunction(caller);
            TextBox result = Ui.Compute(form, "radioButtonNoVisualisation", "2,5");
            Button compute = Ui.Field<List<Button>>(form, "ButtonStartComputationList")[0];
            // Waiting on both conditions checks that the error text and the re-enabled button come
            // together.
            Ui.WaitFor(() => result.Text == "Fehler!" && compute.Enabled);
            form.Close();
        }

        [Fact]
        public void RecursionEndsAtTheStackMonitorLimit()
        {
            Function f = Model.GetInstance().NewFunction();
            f.Name = "REKURSION";
            CompInput a = f.AddInput();
            CompFunction self = f.AddFunction();
            self.Text = "REKURSION";
            Diagrams.Flow(f, a, self);
            Diagrams.Flow(f, self, f.AddOutput());

            // REKURSION calls itself with no end case, so the nesting passes the monitor's limit
            // of 50 and NestingException is thrown.
            Assert.Throws<NestingException>(() => f.Compute(new List<OrinocoValue> { new OrinocoValue(1) }, new StackMonitor(50)));

            // The limit bounds the depth: calls that have returned no longer count.
            StackMonitor monitor = new StackMonitor(1);
            // AddCall's return value is handed back to RemoveCall; two calls in sequence under a
            // limit of 1 pass without an exception.
            monitor.RemoveCall(monitor.AddCall("A"));
            monitor.RemoveCall(monitor.AddCall("A"));
        }
    }
}
