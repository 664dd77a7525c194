/*
 * Main MDI window that hosts the diagram, table and term windows. Its menu and toolbar handlers
 * act on the active child only when it is a FormDocument, and they work through that window's
 * Function. The list of known functions lives in the shared instance from Model.GetInstance(),
 * which the handlers fill, search and trim. UpdateMdiChildControls enables or disables the
 * document-dependent controls and copies the active function's font size and name into the
 * toolbar. The "Anzeigen" submenu is rebuilt from the model's list each time it opens, and picking
 * an entry activates a window that already shows that function or opens a new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

using Orinoco.Components.Renderer;
using Orinoco.Computation.Term;
using Orinoco.Experiments;
using Orinoco.Components;

namespace Orinoco
{
    public partial class FormMain : Form
    {
        #region Felder
        /// <summary>
        /// Taken once in the constructor; IsNameRefused and the open handler call
        /// Model.GetInstance() again instead of using this field.
        /// </summary>
        Model model;
        #endregion

        public FormMain()
        {
            InitializeComponent();
            // Mono sizes a tool strip text box to its text, so the empty name box would get no
            // width; 150 pixels are kept as the least width.
            toolStripTextBoxFunctionName.TextBox.MinimumSize = new Size(150, 0);
            model = Model.GetInstance();
        }

        #region Eventhandler

        #region Menuebefehle

        /// <summary>
        /// Neue Funktion erstellen und Document Fenster öffnen
        /// </summary>
        private void neueFunktionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window becomes an MDI child before Show, so it opens inside the main window;
            // toolStripButtonNewFunction_Click repeats these steps, so a change here belongs there
            // too.
            Function newFunction = model.NewFunction();
            FormDocument newFormDocument = new FormDocument(newFunction);
            newFormDocument.MdiParent = this;
            newFormDocument.Show();
        }

        /// <summary>
        /// Reached through toolStripButtonCompute_Click. The cast gives null when the active child
        /// is a table or term window, and then nothing opens; the compute dialog is modal.
        /// </summary>
        private void funktionAuswertenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                FormComputeFunction formCompute = new FormComputeFunction(activeChild.GetFunction());
                formCompute.ShowDialog();
            }
        }

        /// <summary>
        /// Also called by the toolbar save button. The suggested file name is the function's name;
        /// a cancelled dialog or an empty name writes nothing, otherwise the Function serializes
        /// itself to the chosen path.
        /// </summary>
        private void funktionSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.FileName = activeChild.GetFunction().Name;
                saveFile.Filter = "Orinoco-Datenfussdiagramm|*.orf";
                saveFile.Title = "Datenflussdiagramm speichern";
                if (saveFile.ShowDialog() == DialogResult.OK && saveFile.FileName != "")
                {
                    activeChild.GetFunction().Serialize(saveFile.FileName);
                }

            }
        }

        /// <summary>
        /// The dialog's result is not read; cancelling leaves FileName empty, which ends the
        /// handler at the next check.
        /// </summary>
        private void funktionÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Orinoco-Datenflussdiagramm|*.orf";
            openFile.Title = "Datenflussdiagramm öffnen";
            openFile.ShowDialog();
            if (openFile.FileName != "")
            {
                // CheckFileExists is the dialog's own option (true by default), so this branch is
                // taken whenever a name was picked.
                if (openFile.CheckFileExists)
                {
                    Function loadedFunction = Function.Deserialize(openFile.FileName);

                    //Prüfe ob die geladene Funktion bereits im Speicher liegt.
                    if (Model.GetInstance().GetFunction(loadedFunction.Name) != null)
                    {
                        MessageBox.Show("Es existiert im System bereits ein Datenflussdiagramm mit der gleichen Bezeichnung.\nDieses Diagramm muss zuerst umbenannt oder entfernt werden,"
                        + " bevor die Datei geöffnet werden kann.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The function enters the model's list only after the file was read and the
                    // name accepted; the window is sized from the function after it is shown and
                    // notified.
                    FormDocument newForm = new FormDocument(loadedFunction);
                    model.AddFunction(loadedFunction);
                    newForm.MdiParent = this;
                    newForm.Show();
                    loadedFunction.NotifyAll();
                    newForm.Size = loadedFunction.GetPreferredWindowSize();
                }
            }


        }

        /// <summary>
        /// Opens the rename dialog modally for the active diagram; nothing happens without an
        /// active document window.
        /// </summary>
        private void funktionUmbenennenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                FormChangeFunctionName changeForm = new FormChangeFunctionName(activeChild.GetFunction());
                changeForm.ShowDialog();
            }
        }

        private void datenflussdiagrammAlsBildExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            // A bounding box with zero width or height means nothing has been drawn, so export
            // stops here before the file dialog is shown.
            if (activeChild != null && (activeChild.GetFunction().GetBoundingBox().Width == 0 || activeChild.GetFunction().GetBoundingBox().Height == 0))
            {
                MessageBox.Show("Noch kein Datenflussdiagramm gezeichnet");
                return;
            }
            if (activeChild != null)
            {


                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "Portable Network Graphics|*.png|JPEG-Format |*.jpg|Graphics Interchange Format|*.gif|Windows Bitmap|*.bmp";
                saveFile.Title = "Datenflussdiagramm als Bilddatei exportieren";
                // The result is ignored; a cancelled dialog leaves FileName empty and skips the
                // export.
                saveFile.ShowDialog();
                if (saveFile.FileName != "")
                {
                    ImageExporter imageExporter = new ImageExporter(activeChild.GetFunction());
                    Bitmap functionImage = imageExporter.RenderFunction();
                    // Upper-casing makes the match case-insensitive: "plan.Png" gives ".PNG" and
                    // is saved as PNG, while "plan.jpeg" gives ".JPEG", which no branch matches,
                    // so the message is shown and no file is written.
                    string extension = Path.GetExtension(saveFile.FileName).ToUpper();

                    if (extension == ".JPG")
                    {
                        functionImage.Save(saveFile.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    else if (extension == ".PNG")
                    {
                        functionImage.Save(saveFile.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    else if (extension == ".GIF")
                    {
                        functionImage.Save(saveFile.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                    }
                    else if (extension == ".BMP")
                    {
                        functionImage.Save(saveFile.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                    else
                    {
                        MessageBox.Show("Unbekanntes Format! Bild nicht gespeichert.");
                    }
                    // Reached after every branch, including the unknown-format one, so the
                    // rendered bitmap is always released.
                    functionImage.Dispose();

                }
            }
        }

        /// <summary>
        /// Same empty-diagram test as export and print, but here an empty diagram is skipped
        /// without a message.
        /// </summary>
        private void kopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                Rectangle bb = activeChild.GetFunction().GetBoundingBox();
                if (bb.Width != 0 && activeChild.GetFunction().GetBoundingBox().Height != 0)
                {
                    ImageExporter imageExporter = new ImageExporter(activeChild.GetFunction());
                    Bitmap functionImage = imageExporter.RenderFunction();
                    // The bitmap is handed to the clipboard and not disposed here.
                    Clipboard.SetImage(functionImage);
                }
            }
        }

        private void clipboardtestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened as a free window, not as an MDI child and not modal.
            FormClipboardTest formTest = new FormClipboardTest();
            formTest.Show();
        }


        /// <summary>
        /// CheckOnClick flips Checked on each click, and every change is passed to the model.
        /// </summary>
        private void toolBlackWhite_CheckedChanged(object sender, EventArgs e)
        {
            model.SetBlackWhiteState(toolBlackWhite.Checked);
        }

        private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            // An empty diagram is reported before the print dialog opens, the same test as for
            // image export.
            if (activeChild != null && (activeChild.GetFunction().GetBoundingBox().Width == 0 || activeChild.GetFunction().GetBoundingBox().Height == 0))
            {
                MessageBox.Show("Noch kein Datenflussdiagramm gezeichnet");
                return;
            }

            if (activeChild != null)
            {
                PrintDialog printDialog = new PrintDialog();
                PrintDocument printDocument = new PrintDocument();
                // Binding the document to the dialog makes the printer and settings chosen there
                // apply to this PrintDocument.
                printDialog.Document = printDocument;
                printDialog.AllowPrintToFile = false;
                DialogResult result = printDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    PrintDocument pDoc = printDocument;
                    pDoc.DocumentName = "Orinoco: " + activeChild.GetFunction().Name;
                    // Page drawing is delegated to the document window; Print raises PrintPage for
                    // each page until the handler clears HasMorePages.
                    pDoc.PrintPage += new PrintPageEventHandler(activeChild.PrintHandler);
                    pDoc.Print();
                }
            }
        }

        #endregion

        #region Fenster Tab

        private void horizontalAnordnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void vertikalAnordnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Rebuilt on each opening so the entries and check marks match the model's current list
        /// and open windows.
        /// </summary>
        private void anzeigenToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            UpdateShowFunctionMenuTab();
        }

        #endregion

        private void schließenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                // The window is closed first and then its function is removed from the model, so
                // it no longer appears under "Anzeigen". Closing the window another way does not
                // pass through here.
                activeChild.Close();
                model.GetModelFunctionList().Remove(activeChild.GetFunction());
            }
        }

        private void infoÜberOrinocoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }
        #endregion


        /// <summary>
        /// Neue Funktion erstellen und Document Fenster öffnen
        /// </summary>
        private void toolStripButtonNewFunction_Click(object sender, EventArgs e)
        {
            Function newFunction = model.NewFunction();
            FormDocument newFormDocument = new FormDocument(newFunction);
            newFormDocument.MdiParent = this;
            newFormDocument.Show();
        }



        /// <summary>
        /// Zeige Tabellenfenster an.
        /// </summary>
        private void toolStripButtonTable_Click(object sender, EventArgs e)
        {
            // Each click opens a further table window as an MDI child.
            FormTable tableView = new FormTable();
            tableView.MdiParent = this;
            tableView.Show();

        }


        private void FormMain_Load(object sender, EventArgs e)
        {
            // No child exists yet at load time, so this disables every document-dependent control
            // and selects "normal".
            UpdateMdiChildControls();
            FormSplash splashForm = new FormSplash();
            // The splash is modal, so the icon below is set only after it is closed.
            splashForm.ShowDialog();
            this.Icon = global::Orinoco.Properties.Resources.orinoc_icon_small;
        }


        /// <summary>
        /// Maps the selected text to a font size: "winzig" 8, "klein" 10, "groß" 16, anything else
        /// 12. The items come from resources, so their strings must match these literals.
        /// UpdateMdiChildControls sets SelectedIndex, which raises this handler and writes the same
        /// size back to the active function.
        /// </summary>
        private void toolStripElementSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                if (this.toolStripElementSize.SelectedItem as string == "winzig")
                {
                    activeChild.GetFunction().SetFontSize(8);
                }
                else if (this.toolStripElementSize.SelectedItem as string == "klein")
                {
                    activeChild.GetFunction().SetFontSize(10);
                }
                else if (this.toolStripElementSize.SelectedItem as string == "groß")
                {
                    activeChild.GetFunction().SetFontSize(16);
                }
                else
                {
                    activeChild.GetFunction().SetFontSize(12);
                }
            }
        }

        #region "Hilfsfunktionen"

        /// <summary>
        /// Update gui-elements on the form whos state depend on MDI-Childs
        /// </summary>
        public void UpdateMdiChildControls()
        {
            UpdateShowFunctionMenuTab();
            FormDocument activeChild = this.ActiveMdiChild as FormDocument;

            if (activeChild != null && !activeChild.IsClosing)
            {
                this.toolStripButtonSave.Enabled = true;

                this.toolStripLabelElementSize.Enabled = true;
                this.toolStripElementSize.Enabled = true;

                this.toolStripLabelFunctionName.Enabled = true;
                this.toolStripTextBoxFunctionName.Enabled = true;
                this.toolStripButtonChangeFunctionName.Enabled = true;
                this.toolStripButtonCompute.Enabled = true;
                this.toolStripButtonTermNotation.Enabled = true;
                this.druckenToolStripMenuItem.Enabled = true;
                this.funktionSpeichernToolStripMenuItem.Enabled = true;
                this.datenflussdiagrammAlsBildExportierenToolStripMenuItem.Enabled = true;
                this.kopierenToolStripMenuItem.Enabled = true;
                this.schließenToolStripMenuItem.Enabled = true;

                Function activeFunction = activeChild.GetFunction();

                // Only 8, 10, 12 and 16 are mapped; any other size leaves the previous selection
                // in place. FindStringExact gives -1 when the text is missing, and that index
                // clears the selection.
                if (activeFunction.GetFontSize() == 8)
                {
                    this.toolStripElementSize.SelectedIndex = this.toolStripElementSize.FindStringExact("winzig");
                }
                else if (activeFunction.GetFontSize() == 10)
                {
                    this.toolStripElementSize.SelectedIndex = this.toolStripElementSize.FindStringExact("klein");
                }
                else if (activeFunction.GetFontSize() == 12)
                {
                    this.toolStripElementSize.SelectedIndex = this.toolStripElementSize.FindStringExact("normal");
                }
                else if (activeFunction.GetFontSize() == 16)
                {
                    this.toolStripElementSize.SelectedIndex = this.toolStripElementSize.FindStringExact("groß");
                }

                this.toolStripTextBoxFunctionName.Text = activeFunction.GetFunctionName();
            }
            else
            {
                this.toolStripButtonSave.Enabled = false;

                this.toolStripLabelElementSize.Enabled = false;
                this.toolStripElementSize.Enabled = false;

                this.toolStripLabelFunctionName.Enabled = false;
                this.toolStripTextBoxFunctionName.Enabled = false;
                this.toolStripButtonChangeFunctionName.Enabled = false;
                this.toolStripButtonCompute.Enabled = false;
                this.toolStripButtonTermNotation.Enabled = false;
                this.druckenToolStripMenuItem.Enabled = false;
                this.funktionSpeichernToolStripMenuItem.Enabled = false;
                this.datenflussdiagrammAlsBildExportierenToolStripMenuItem.Enabled = false;
                this.kopierenToolStripMenuItem.Enabled = false;
                this.schließenToolStripMenuItem.Enabled = false;

                // With no active child the size handler returns at once, so this reset changes no
                // function.
                this.toolStripElementSize.SelectedIndex = this.toolStripElementSize.FindStringExact("normal");
                this.toolStripTextBoxFunctionName.Text = "";
            }
        }

        /// <summary>
        /// Update menu tab to show "AnzeigenMenu"
        /// </summary>
        public void UpdateShowFunctionMenuTab()
        {
            ToolStripMenuItem showMenu = this.anzeigenToolStripMenuItem;
            // The old entries and their handlers are dropped and every entry is created anew, one
            // per function in the model.
            showMenu.DropDownItems.Clear();

            //Zeige alle bekannten Funktionsdiagramme
            foreach (Function item in model.GetModelFunctionList())
            {
                ToolStripMenuItem itemDocumentForm = new ToolStripMenuItem(item.Name);

                // The check mark shows that at least one MDI window currently displays this
                // function.
                if (FunctionFormIsShown(item))
                {
                    itemDocumentForm.Checked = true; 
                }

                itemDocumentForm.Click += new EventHandler(itemDocumentForm_Click);
                showMenu.DropDownItems.Add(itemDocumentForm);
            }
        }

        /// <summary>
        /// Finds the function by the menu text, which is the function's Name as set in
        /// UpdateShowFunctionMenuTab.
        /// </summary>
        private void itemDocumentForm_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem sendingItem = (ToolStripMenuItem)sender;
            string FunctionName = sendingItem.Text;
            Function function = this.model.GetFunction(FunctionName);

            if (FunctionFormIsShown(function))
            {
                //Das Fenster für diese Funktion zeigt sie bereits an . Daher aktivieren wir das Fenster
                foreach (Form document in this.MdiChildren)
                {
                    if ((document as FormDocument) != null && (document as FormDocument).GetFunction() == function)
                    {
                        document.Activate();
                    }
                }
            }
            else
            {
                // Unlike the open handler, the size is applied before NotifyAll here.
                FormDocument documentForm = new FormDocument(function);
                documentForm.MdiParent = this;
                documentForm.Show();
                documentForm.Size = function.GetPreferredWindowSize();
                function.NotifyAll();
            }
        }

        /// <summary>
        /// Compares by reference and skips children that are not FormDocument, such as table and
        /// term windows.
        /// </summary>
        private bool FunctionFormIsShown(Function f_p)
        {
            foreach (Form formDocument in this.MdiChildren)
            {
                if ((formDocument as FormDocument) != null && (formDocument as FormDocument).GetFunction() == f_p)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        private void toolStripButtonChangeFunctionName_Click(object sender, EventArgs e)
        {
            // Applies the toolbar text box as the new name; a refused name puts the current name
            // back into the box.
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                //Prüfe auf bereits bekannte Namen
                if (IsNameRefused(activeChild.GetFunction(), this.toolStripTextBoxFunctionName.Text))
                {
                    //Resete toolstriptextbox
                    this.toolStripTextBoxFunctionName.Text = activeChild.GetFunction().Name;
                    return;
                }
                 

                activeChild.GetFunction().Name = this.toolStripTextBoxFunctionName.Text;
            }
        }

        /// <summary>
        /// Rule for a new diagram name, shared by the toolbar and FormChangeFunctionName; a refused
        /// name is reported in a message box.
        /// </summary>
        internal static bool IsNameRefused(Function function_p, string name_p)
        {
            // Names are stored in upper case, so the typed name is compared in upper case too.
            string name = name_p.ToUpper();
            Function alreadyKnownName = Model.GetInstance().GetFunction(name);
            // && binds tighter than ||, so this rejects the name in two cases. One is when
            // another function already holds it. Typing the function's own current name
            // passes that test. The other is when it equals a predefined function name from
            // the provider, which applies even to the function's own name.
            if (alreadyKnownName != null && function_p.Name != name || (Orinoco.Computation.FunctionProvider.Instance.GetPredefinedFunctionNames(Orinoco.Computation.FunctionProvider.FUNCTIONTYPE_ALL).Contains<string>(name)))
            {
                MessageBox.Show("Im System existiert bereits eine Funktion oder Diagramm\nmit der gleichen Bezeichnung.\n\nBezeichner wurde nicht geändert.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same code as the evaluate menu handler, so both share its null check.
        /// </summary>
        private void toolStripButtonCompute_Click(object sender, EventArgs e)
        {
            funktionAuswertenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Shares the menu's save path, including the dialog and the file name suggestion.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            funktionSpeichernToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Each click opens a further term window for the active function as an MDI child.
        /// </summary>
        private void toolStripButtonTermNotation_Click(object sender, EventArgs e)
        {
            FormDocument activeChild = (this.ActiveMdiChild as FormDocument);
            if (activeChild != null)
            {
                FormTerm termform = new FormTerm(activeChild.GetFunction());
                termform.MdiParent = this;
                termform.Show();
            }
        }

        private void orinocoBeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes its child windows.
            this.Close();
        }

        private void toolStripTextBoxFunctionName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box applies the name just like the button; the handler does not
            // use sender or e.
            if (e.KeyCode == Keys.Return)
            {
                this.toolStripButtonChangeFunctionName_Click(sender,e);
            }
        }



    }
}
