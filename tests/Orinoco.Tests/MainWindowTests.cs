/*
 * Drives the main window's menus, toolbar and dialogs the way a user would, and checks what each
 * action changes in the shared Model and in the open diagram windows. Most tests call the
 * designer's handlers by name through Ui.Call, and `NewDocument` takes the window the New Function
 * handler just opened. Modal dialogs are driven through Ui.Modal, and message texts are read
 * through Ui.Message. Tests that change global state, such as the black-and-white mode, switch it
 * back before they end.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Orinoco.Tests
{
    /// <summary>
    /// The main window's menus and toolbar, driven through the handlers its designer wires.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own main window, and
        /// Dispose closes it afterwards.
        /// </summary>
        readonly FormMain main = Ui.Main();

        public void Dispose()
        {
            // The quit test has already disposed the window, so closing it again is skipped.
            if (!main.IsDisposed) main.Close();
        }

        FormDocument NewDocument()
        {
            Ui.Call(main, "toolStripButtonNewFunction_Click", null, EventArgs.Empty);
            // The new document becomes the active MDI child, so it can be taken from there right
            // after the click.
            return (FormDocument)main.ActiveMdiChild;
        }

        [Fact]
        public void SplashClosesByItself()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // This is a Windows Forms timer, so it ticks on the UI thread inside the dialog's
            // message loop. If the splash never closes itself, the timer closes it after 10 s so
            // the test ends, and the 5 s assert then fails.
            Timer guard = new Timer { Interval = 10000 };
            FormSplash splash = new FormSplash();
            guard.Tick += (s, e) => splash.Close();
            guard.Start();
            splash.ShowDialog();
            guard.Dispose();
            Assert.True(watch.ElapsedMilliseconds < 5000);
        }

        [Fact]
        public void MainWindowReadsItsResources()
        {
            // The element sizes are read from resources and listed smallest first.
            Assert.Equal(new[] { "winzig", "klein", "normal", "groß" }, main.toolStripElementSize.Items.Cast<string>());
            Assert.Equal("Orinoco", main.Text);
            Assert.NotNull(main.Icon);
            foreach (string name in new[] { "ButtonAusgabe", "ButtonBerechnen", "ButtonEingabe1", "ButtonFunktion", "ButtonKonstante", "ButtonNeueFunktionKlein",
                "ButtonTabelleKlein", "ButtonTermnotationKlein", "ButtonVerteiler", "OrinocoSplash", "SymbolZahnradFunktion", "SymbolZellenReferenz", "orinoc_icon_small" })
            {
                Assert.NotNull(Properties.Resources.ResourceManager.GetObject(name));
            }
        }

        [Fact]
        public void NewFunctionOpensANumberedDiagram()
        {
            FormDocument doc = NewDocument();
            Function f = doc.GetFunction();
            // The counter is read after the function is created, so it already includes the new
            // diagram. If it reads 3, for example, the name is NEUEFUNKTION3.
            Assert.Equal("NEUEFUNKTION" + Model.GetInstance().FunctionCounter, f.Name);
            Assert.Equal(f.Name, doc.Text);
            Assert.Contains(f, Model.GetInstance().GetModelFunctionList());
        }

        [Fact]
        public void ElementSizeSetsTheFontOfTheActiveDiagram()
        {
            Function f = NewDocument().GetFunction();
            f.AddInput();
            main.toolStripElementSize.SelectedItem = "klein";
            // "klein" maps to a font size of 10 and "groß" to 16, and the change applies to the
            // function of the active document.
            Assert.Equal(10, f.GetFontSize());
            main.toolStripElementSize.SelectedItem = "groß";
            Assert.Equal(16, f.GetFontSize());
        }

        [Fact]
        public void BlackWhiteHoldsForAllDiagrams()
        {
            Components.CompInput first = NewDocument().GetFunction().AddInput();
            Components.CompOutput second = NewDocument().GetFunction().AddOutput();
            ToolStripMenuItem blackWhite = Ui.Field<ToolStripMenuItem>(main, "toolBlackWhite");
            try
            {
                blackWhite.PerformClick();
                Assert.True(Model.GetInstance().BlackWhite);
                Assert.True(first.BlackWhite && second.BlackWhite);
                // The pixel in the middle column, row 3 of the element's patch, is white once the
                // colour mode is off.
                Assert.Equal(System.Drawing.Color.White.ToArgb(), second.Patch.GetPixel(second.Width / 2, 3).ToArgb());
                // Elements added after the switch take the mode too, not just those that already
                // existed.
                Components.CompOutput added = first.GetFunction().AddOutput();
                Assert.Equal(System.Drawing.Color.White.ToArgb(), added.Patch.GetPixel(added.Width / 2, 3).ToArgb());
            }
            finally
            {
                // The mode lives on the Model singleton, so a second click turns it off again even
                // when an assert fails, which keeps other tests unaffected.
                blackWhite.PerformClick();
            }
            Assert.False(first.BlackWhite);
        }

        [Fact]
        public void RenameRefusesNamesHeldElsewhere()
        {
            Function other = NewDocument().GetFunction();
            Function f = NewDocument().GetFunction();
            ToolStripTextBox nameBox = Ui.Field<ToolStripTextBox>(main, "toolStripTextBoxFunctionName");

            // A lower-case copy of another diagram's name is still refused, so name comparison
            // ignores case.
            nameBox.Text = other.Name.ToLower();
            Assert.Contains("Bezeichner wurde nicht geändert", Ui.Message(() => Ui.Call(main, "toolStripTextBoxFunctionName_KeyDown", null, new KeyEventArgs(Keys.Return))));
            nameBox.Text = "umbenannt" + f.Id;
            Ui.Call(main, "toolStripTextBoxFunctionName_KeyDown", null, new KeyEventArgs(Keys.Return));
            // Accepted names are stored in upper case.
            Assert.Equal("UMBENANNT" + f.Id, f.Name);

            // "summe" is refused like a name another diagram already holds.
            foreach (string refused in new[] { "summe", other.Name.ToLower() })
            {
                Ui.Modal(() => Ui.Call(main, "funktionUmbenennenToolStripMenuItem_Click", null, EventArgs.Empty), dialog =>
                {
                    Ui.Field<TextBox>(dialog, "textName").Text = refused;
                    Assert.Contains("Bezeichner wurde nicht geändert", Ui.Message(() => Ui.Field<Button>(dialog, "cmdOk").PerformClick()));
                    // After a refusal the dialog stays open, so Cancel is needed to close it.
                    Ui.Field<Button>(dialog, "cmdCancel").PerformClick();
                });
                Assert.Equal("UMBENANNT" + f.Id, f.Name);
            }
            Ui.Modal(() => Ui.Call(main, "funktionUmbenennenToolStripMenuItem_Click", null, EventArgs.Empty), dialog =>
            {
                Ui.Field<TextBox>(dialog, "textName").Text = "dialogname" + f.Id;
                Ui.Field<Button>(dialog, "cmdOk").PerformClick();
            });
            Assert.Equal("DIALOGNAME" + f.Id, f.Name);
        }

        [Fact]
        public void WindowMenuTilesAndShowsEveryDiagram()
        {
            FormDocument first = NewDocument(), second = NewDocument();
            // Vertical tiling puts the windows side by side with equal tops, and horizontal tiling
            // stacks them with equal lefts.
            Ui.Call(main, "vertikalAnordnenToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(first.Top, second.Top);
            Assert.NotEqual(first.Left, second.Left);
            Ui.Call(main, "horizontalAnordnenToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(first.Left, second.Left);
            Assert.NotEqual(first.Top, second.Top);

            Function closed = first.GetFunction();
            first.Close();
            // Closing the window alone keeps the function in the model, so the show menu still
            // lists it, unchecked.
            main.UpdateShowFunctionMenuTab();
            ToolStripMenuItem item = Ui.Field<ToolStripMenuItem>(main, "anzeigenToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == closed.Name);
            Assert.False(item.Checked);

            // Clicking the unchecked entry opens a document for the function again.
            item.PerformClick();

            Assert.Contains(main.MdiChildren, c => c is FormDocument && ((FormDocument)c).GetFunction() == closed);
        }

        [Fact]
        public void CloseDropsTheDiagramAndQuitEndsTheProgram()
        {
            Function f = NewDocument().GetFunction();
            Ui.Call(main, "schließenToolStripMenuItem_Click", null, EventArgs.Empty);
            // The close menu item removes the function from the model as well, unlike closing the
            // window above.
            Assert.DoesNotContain(f, Model.GetInstance().GetModelFunctionList());
            Assert.Empty(main.MdiChildren);

            string version = null;
            Ui.Modal(() => Ui.Call(main, "infoÜberOrinocoToolStripMenuItem_Click", null, EventArgs.Empty),
                about => version = Ui.Field<Label>(about, "labelProduct").Text);
            // The about box shows the product name followed by the assembly version.
            Assert.Equal("Orinoco " + typeof(FormMain).Assembly.GetName().Version, version);

            Ui.Call(main, "orinocoBeendenToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(main.IsDisposed);
        }
    }
}
