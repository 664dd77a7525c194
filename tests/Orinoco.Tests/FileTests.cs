/*
 * Exercises the main window's file menu items by calling their private click handlers and
 * answering the file and message dialogs they open through Ui.Modal. Each test gets a shown main
 * window and its own temporary folder, which the constructor creates and Dispose deletes with its
 * contents. Show places a diagram in an MDI child of the main window so that the menu handlers act
 * on it. Menu calls a handler by its item name and hands each modal window, in the order they
 * appear, to the next drive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Orinoco.Experiments;
using Xunit;

namespace Orinoco.Tests
{
    /// <summary>
    /// Saving, opening, exporting, copying and printing a diagram from the main window.
    /// </summary>
    public class FileTests : IDisposable
    {
        readonly FormMain main = Ui.Main();
        /// <summary>
        /// The N format gives a GUID as 32 hex digits without hyphens, so each test instance gets
        /// its own folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "orinoco-tests-" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            main.Close();
            Directory.Delete(folder, true);
        }

        /// <summary>Shows a diagram in a window of the main window, as Anzeigen does.</summary>
        FormDocument Show(Function f)
        {
            FormDocument doc = new FormDocument(f);
            doc.MdiParent = main;
            doc.Show();
            return doc;
        }

        void Menu(string item, params Action<Form>[] drives)
        {
            // The handler name is the item name plus ToolStripMenuItem_Click, and Ui.Modal fails
            // the test if fewer modal windows appear than drives are given.
            Ui.Modal(() => Ui.Call(main, item + "ToolStripMenuItem_Click", null, EventArgs.Empty), drives);
        }

        [Fact]
        public void SavedDiagramOpensAgainOnceItsNameIsFree()
        {
            Function f = Diagrams.Plus();
            Show(f);
            string file = Path.Combine(folder, "plus.orf");
            Menu("funktionSpeichern", Ui.File(file));
            Assert.True(File.Exists(file));

            List<string> messages = new List<string>();
            // Opening the file while a diagram with the same name exists is refused, and the
            // second drive reads the message.
            Menu("funktionÖffnen", Ui.File(file), Ui.Read(messages));
            Assert.Contains("bereits ein Datenflussdiagramm mit der gleichen Bezeichnung", messages.Single());

            string savedName = f.Name;
            // Adding the Id to the name frees the saved name; the open then succeeds, and the
            // loaded diagram becomes the active window and is registered in the Model under the
            // saved name.
            f.Name = "umbenannt" + f.Id;
            Menu("funktionÖffnen", Ui.File(file));

            Function loaded = ((FormDocument)main.ActiveMdiChild).GetFunction();
            Assert.Equal(savedName, loaded.Name);
            Assert.Same(loaded, Model.GetInstance().GetFunction(savedName));
            // The loaded diagram still computes 1,5 plus 2 as 3,5.
            Assert.Equal("3,5", loaded.Compute(new List<Computation.OrinocoValue> { new Computation.OrinocoValue("1,5"), new Computation.OrinocoValue(2) }).ToString());

            // A file that holds a type from outside the program is not opened.
            f.GetComponentList().Add(new ForeignInput(f));
            // Serialize writes the foreign subclass, but Deserialize refuses it with a
            // SerializationException.
            f.Serialize(file);
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Function.Deserialize(file));
        }

        [Serializable]
        class ForeignInput : Components.CompInput
        {
            public ForeignInput(Function f) : base(9, f) { }
        }

        [Fact]
        public void ExportWritesTheKnownImageFormats()
        {
            FormDocument doc = Show(Model.GetInstance().NewFunction());
            // An empty diagram gets a message instead of an export.
            Assert.Contains("Noch kein Datenflussdiagramm gezeichnet", Ui.Message(() => Ui.Call(main, "datenflussdiagrammAlsBildExportierenToolStripMenuItem_Click", null, EventArgs.Empty)));
            Function f = doc.GetFunction();
            f.AddInput().X = 50;
            // The bounding box is taken once, and every exported image must have exactly its size.
            Rectangle box = f.GetBoundingBox();

            // The extension picks the format regardless of case, as .JPG shows.
            foreach (string extension in new[] { ".png", ".JPG", ".gif", ".bmp" })
            {
                string file = Path.Combine(folder, "bild" + extension);
                Menu("datenflussdiagrammAlsBildExportieren", Ui.File(file));
                using (Bitmap saved = new Bitmap(file))
                {
                    Assert.Equal(box.Size, saved.Size);
                }
            }

            List<string> messages = new List<string>();
            Menu("datenflussdiagrammAlsBildExportieren", Ui.File(Path.Combine(folder, "bild.tif")), Ui.Read(messages));
            // An unknown extension is reported and no file is written.
            Assert.Contains("Unbekanntes Format!", messages.Single());
            Assert.False(File.Exists(Path.Combine(folder, "bild.tif")));
        }

        [Fact]
        public void CopyPutsTheDiagramOnTheClipboard()
        {
            Show(Diagrams.Plus());
            // Clearing first means ContainsImage can only be true if the copy put the image there.
            Clipboard.Clear();
            Ui.Call(main, "kopierenToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(Clipboard.ContainsImage());

            // The clipboard test window shows the clipboard image with a size line, or a no-image
            // line; the assertion expects whichever one matches what its picture box holds.
            Ui.Call(main, "clipboardtestToolStripMenuItem_Click", null, EventArgs.Empty);
            FormClipboardTest test = Application.OpenForms.OfType<FormClipboardTest>().Last();
            Image shown = Ui.Field<PictureBox>(test, "pictureClipboard").Image;
            string info = Ui.Field<Label>(test, "labelInfo").Text;
            test.Close();
            // Mono's X11 clipboard gives no image back to the process that set it.
            Assert.Equal(shown == null ? "Die Zwischenablage enthält kein Bild." : "Bild in der Zwischenablage: " + shown.Width + " x " + shown.Height, info);
        }

        [Fact]
        public void PrintDrawsTheDiagramOnThePage()
        {
            Show(Model.GetInstance().NewFunction());
            Assert.Contains("Noch kein Datenflussdiagramm gezeichnet", Ui.Message(() => Ui.Call(main, "druckenToolStripMenuItem_Click", null, EventArgs.Empty)));

            FormDocument doc = Show(Diagrams.Plus());
            using (Bitmap page = new Bitmap(400, 400))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                PrintPageEventArgs args = new PrintPageEventArgs(g, new Rectangle(0, 0, 400, 400), new Rectangle(0, 0, 400, 400), null);
                // The print handler is called directly with a Graphics that draws into a white 400
                // by 400 bitmap.
                doc.PrintHandler(null, args);

                // The diagram fits on one page, and the pixel at 5,5 matches the exported image
                // and is not white, so the diagram is drawn from the page origin.
                Assert.False(args.HasMorePages);
                Bitmap expected = new Components.Renderer.ImageExporter(doc.GetFunction()).RenderFunction();
                Assert.Equal(expected.GetPixel(5, 5), page.GetPixel(5, 5));
                Assert.NotEqual(Color.White.ToArgb(), page.GetPixel(5, 5).ToArgb());
            }
        }
    }
}
