/*
 * Drives a diagram window's canvas through its private mouse and button handlers, invoked by
 * reflection, and checks what ends up in the Function behind it. Each test gets a fresh main
 * window. The constructor opens a new diagram through the menu handler and keeps the active
 * document window and its Function, and Dispose closes the main window. The helpers build on each
 * other: Mouse calls a FormDocument_ handler with synthetic mouse arguments, Place presses a tool
 * button and then clicks, Drag presses at a component's middle, moves and releases, and Configure
 * opens a component's modal dialog through Ui.Modal while the button is held down.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Orinoco.Components;
using Xunit;

namespace Orinoco.Tests
{
    /// <summary>
    /// The canvas of a diagram window, driven with the mouse events its designer wires.
    /// </summary>
    public class CanvasTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the main window is already shown
        /// when the constructor opens a diagram in it.
        /// </summary>
        readonly FormMain main = Ui.Main();
        readonly FormDocument doc;
        readonly Function f;

        public CanvasTests()
        {
            // The menu handler is called with a null sender, and the new document window becomes
            // the active MDI child that is read on the next line.
            Ui.Call(main, "neueFunktionToolStripMenuItem_Click", null, EventArgs.Empty);
            doc = (FormDocument)main.ActiveMdiChild;
            f = doc.GetFunction();
        }

        public void Dispose()
        {
            main.Close();
        }

        /// <summary>
        /// Builds a single-click MouseEventArgs with zero wheel delta and passes the document
        /// itself as sender.
        /// </summary>
        void Mouse(string handler, MouseButtons button, int x, int y)
        {
            Ui.Call(doc, "FormDocument_" + handler, doc, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>Tool button, then a click on the canvas, as the user places a component.</summary>
        OrinocoComponent Place(string tool, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Ui.Call(doc, "CmdAdd" + tool + "_Click", null, EventArgs.Empty);
            // The tool button appends the new component to the Function's list at once, so Last
            // returns it before the canvas click decides where it goes or whether it stays.
            OrinocoComponent added = f.GetComponentList().Last();
            Mouse("Click", button, x, y);
            return added;
        }

        void Drag(MouseButtons button, OrinocoComponent from, int x, int y)
        {
            // Presses at the component's middle with integer halving; a component 41 wide at X 100
            // is pressed at 120.
            Mouse("MouseDown", button, from.X + from.Width / 2, from.Y + from.Height / 2);
            Mouse("MouseMove", button, x, y);
            Mouse("MouseUp", button, x, y);
        }

        /// <summary>
        /// Uses the same integer halving as Drag, so a drag released at a target's MidX and MidY
        /// lands where Drag would press that target.
        /// </summary>
        static int MidX(OrinocoComponent c) { return c.X + c.Width / 2; }
        static int MidY(OrinocoComponent c) { return c.Y + c.Height / 2; }

        string Status()
        {
            // Refused flows are reported in this private status label of the document.
            return Ui.Field<ToolStripStatusLabel>(doc, "StatusText").Text;
        }

        [Fact]
        public void ToolButtonsPlaceComponentsAndRightClickDiscards()
        {
            // Each tool button yields its matching component type, and a placed component takes
            // the clicked point as its X and Y, as the Distributor at 300, 120 shows.
            Assert.IsType<CompInput>(Place("Input", 150, 40));
            Assert.IsType<CompFunction>(Place("Function", 150, 120));
            Assert.IsType<CompOutput>(Place("Output", 150, 200));
            Assert.IsType<CompConstant>(Place("Constant", 300, 40));
            OrinocoComponent d = Place("Distributor", 300, 120);
            Assert.IsType<CompDistributor>(d);
            Assert.Equal(300, d.X);
            Assert.Equal(120, d.Y);

            // A right click discards the pending component, so only the five placed with the left
            // button remain.
            OrinocoComponent discarded = Place("Input", 400, 40, MouseButtons.Right);

            Assert.DoesNotContain(discarded, f.GetComponentList());
            Assert.Equal(5, f.GetComponentList().Count);
        }

        [Fact]
        public void LeftDragMovesAndHighlightsTheComponentUnderTheMouse()
        {
            OrinocoComponent input = Place("Input", 150, 40);
            // A move with no button held over the component highlights it.
            Mouse("MouseMove", MouseButtons.None, MidX(input), MidY(input));
            Assert.True(input.Highlighted);

            // The press is at the middle and the release at 300, 200, and the middle ends there,
            // so the component moves by the mouse offset.
            Drag(MouseButtons.Left, input, 300, 200);

            Assert.Equal(300, MidX(input));
            Assert.Equal(200, MidY(input));
        }

        [Fact]
        public void RightDragDrawsFlowsThatTheRulesAllow()
        {
            OrinocoComponent a = Place("Input", 120, 20), b = Place("Constant", 300, 20);
            OrinocoComponent d = Place("Distributor", 150, 120), o = Place("Output", 150, 250);

            // A right drag from one component onto another draws a flow; the Input into the
            // Distributor is accepted.
            Drag(MouseButtons.Right, a, MidX(d), MidY(d));
            Assert.Single(f.GetConnectorList());

            // A flow from the Constant into the Distributor that already receives one is refused.
            Drag(MouseButtons.Right, b, MidX(d), MidY(d));
            Assert.Equal("Dieser Datenfluss ist nicht erlaubt!", Status());

            // The Distributor into the Output is accepted, the Constant into that same Output is
            // refused, and only the two accepted flows are counted.
            Drag(MouseButtons.Right, d, MidX(o), MidY(o));
            Drag(MouseButtons.Right, b, MidX(o), MidY(o));
            Assert.Equal("Dieser Datenfluss ist nicht erlaubt!", Status());
            Assert.Equal(2, f.GetConnectorList().Count);
        }

        [Fact]
        public void DraggingAFlowEndReroutesOrDeletesIt()
        {
            OrinocoComponent a = Place("Input", 120, 20), c = Place("Constant", 300, 20), o = Place("Output", 150, 250);
            Drag(MouseButtons.Right, a, MidX(o), MidY(o));
            // A drawn flow adds connector-end components to the component list; the one with Type
            // 1 sits at the source side, as the reroute below shows by making c the ComponentOut.
            CompConnectorEnd start = f.GetComponentList().OfType<CompConnectorEnd>().Single(e => e.Type == 1);

            // Dropping the start end on the Constant moves the flow's source from a to c while o
            // stays its target.
            Drag(MouseButtons.Left, start, MidX(c), MidY(c));

            OrinocoConnector flow = f.GetConnectorList().Single();
            Assert.Same(c, flow.ComponentOut);
            Assert.Same(o, flow.ComponentIn);

            // A refused new target keeps the flow as it was.
            OrinocoComponent o2 = Place("Output", 400, 250);
            // After this, o2 already receives a flow from a.
            Drag(MouseButtons.Right, a, MidX(o2), MidY(o2));
            // Looked up again on each use, selecting the Type 2 end that belongs to this flow and
            // not the end of the flow into o2.
            Func<CompConnectorEnd> stop = () => f.GetComponentList().OfType<CompConnectorEnd>().Single(e => e.Type == 2 && e.GetConnector() == flow);
            // Dropping the target end on o2 is refused and the flow stays in the list.
            Drag(MouseButtons.Left, stop(), MidX(o2), MidY(o2));
            Assert.Equal("Dieser Datenfluss ist nicht erlaubt!", Status());
            Assert.Contains(flow, f.GetConnectorList());

            // Dropping the end on empty canvas deletes the flow; the two ends left belong to the
            // flow from a to o2.
            Drag(MouseButtons.Left, stop(), 500, 380);

            Assert.DoesNotContain(flow, f.GetConnectorList());
            Assert.Equal(2, f.GetComponentList().OfType<CompConnectorEnd>().Count());
        }
    
        /// <summary>Left press on the component, then a double-click opens its dialog.</summary>
        void Configure(OrinocoComponent c, Action<Form> drive)
        {
            // The press at the component's middle comes first so the double-click applies to it,
            // and Ui.Modal answers the dialog from its timer while the handler waits.
            Mouse("MouseDown", MouseButtons.Left, MidX(c), MidY(c));
            Ui.Modal(() => Ui.Call(doc, "FormDocument_DoubleClick", doc, EventArgs.Empty), drive);
            Mouse("MouseUp", MouseButtons.Left, MidX(c), MidY(c));
        }

        static void Remove(Form dialog)
        {
            // Deletes the component through its dialog; each configuration below ends with this,
            // so the diagram is empty at the end.
            Ui.Field<Button>(dialog, "cmdDeleteComponent").PerformClick();
        }

        [Fact]
        public void DoubleClickOpensTheDialogOfEachComponent()
        {
            CompInput input = (CompInput)Place("Input", 120, 20);
            Configure(input, dialog =>
            {
                Ui.Field<TextBox>(dialog, "textBezeichnung").Text = "A1";
                Ui.Field<CheckBox>(dialog, "checkCellReference").Checked = true;
                Remove(dialog);
            });
            // The typed text and the checkbox reach the component even though the dialog ended
            // with its delete button.
            Assert.Equal("A1", input.Text);
            Assert.True(input.CellReference);

            OrinocoComponent constant = Place("Constant", 300, 20);
            Configure(constant, dialog => { Ui.Field<TextBox>(dialog, "textWert").Text = "7"; Remove(dialog); });
            Assert.Equal("7", constant.Text);

            OrinocoComponent output = Place("Output", 150, 250);
            Configure(output, dialog => { Ui.Field<TextBox>(dialog, "textBezeichnung").Text = "Ergebnis"; Remove(dialog); });
            Assert.Equal("Ergebnis", output.Text);

            // Plus creates a new diagram in the Model, which the function dialog then lists under
            // its own diagrams.
            Function plus = Diagrams.Plus();
            OrinocoComponent function = Place("Function", 150, 120);
            string ownSignature = null, arguments = null;
            Configure(function, dialog =>
            {
                ListBox list = Ui.Field<ListBox>(dialog, "listPredefinedFunctions");
                // With radioDefined checked, selecting the diagram fills the signature label with
                // its name, inputs and output.
                Ui.Field<RadioButton>(dialog, "radioDefined").Checked = true;
                list.SelectedItem = plus.Name;
                ownSignature = Ui.Field<Label>(dialog, "labelFunctionName").Text;
                // In the math category UND is not listed, ZUFALLSZAHL takes 0 arguments and GGT
                // takes 2, and the last selection becomes the component's text.
                Ui.Field<RadioButton>(dialog, "radioMath").Checked = true;
                Assert.DoesNotContain("UND", list.Items.Cast<string>());
                list.SelectedItem = "ZUFALLSZAHL";
                Assert.Equal("0", Ui.Field<Label>(dialog, "labelNumOfArguments").Text);
                list.SelectedItem = "GGT";
                arguments = Ui.Field<Label>(dialog, "labelNumOfArguments").Text;
                Remove(dialog);
            });
            Assert.Equal(plus.Name + " ( Eingabe 1 ; Eingabe 2 ) --> Ausgabe 1", ownSignature);
            Assert.Equal("GGT", function.Text);
            Assert.Equal("2", arguments);

            Configure(Place("Distributor", 300, 120), Remove);

            // Every component was deleted through its dialog.
            Assert.Empty(f.GetComponentList());
        }
    }
}
