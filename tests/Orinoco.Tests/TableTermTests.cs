/*
 * Checks that the table window and the term window reflect the model. The first test writes into
 * the table grid, reads the cells back through Model.GetInstance().Table, and then computes SUMME
 * over a cell range through the compute dialog. The second test extends the Diagrams.Plus diagram
 * with a second output, shows it as the active document and reads the term window's text line by
 * line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Orinoco.Components;
using Orinoco.Computation.Term;
using Xunit;

namespace Orinoco.Tests
{
    public class TableTermTests : IDisposable
    {
        /// <summary>
        /// Each test gets a fresh main window, which Dispose closes.
        /// </summary>
        readonly FormMain main = Ui.Main();

        public void Dispose()
        {
            main.Close();
        }

        [Fact]
        public void CellReferencesReadTheTableAndTheAreaOperatorPassesARange()
        {
            Ui.Call(main, "toolStripButtonTable_Click", null, EventArgs.Empty);
            DataGridView grid = Ui.Field<DataGridView>(main.MdiChildren.OfType<FormTable>().Single(), "dataGridView");
            // The table has columns A to Z and 30 rows.
            Assert.Equal(26, grid.Columns.Count);
            Assert.Equal(30, grid.Rows.Count);
            int q = grid.Columns["Q"].Index;
            grid.Rows[0].Cells[q].Value = "4";
            grid.Rows[1].Cells[q].Value = "5";
            grid.Rows[2].Cells[q].Value = "6";
            // Editing the grid writes straight into the model table, so Q2 reads back as the value
            // in the second row.
            Assert.Equal("5", Model.GetInstance().Table.GetValue("Q2"));

            // SUMME(Q1 : Q3)
            Function f = Model.GetInstance().NewFunction();
            CompInput from = f.AddInput(), to = f.AddInput();
            from.Text = "Q1";
            to.Text = "Q3";
            to.X = 100;
            from.CellReference = to.CellReference = true;
            CompFunction area = f.AddFunction(), sum = f.AddFunction();
            area.Text = ":";
            sum.Text = "SUMME";
            Diagrams.Flow(f, from, area, 0.2);
            Diagrams.Flow(f, to, area, 0.8);
            Diagrams.Flow(f, area, sum);
            Diagrams.Flow(f, sum, f.AddOutput());

            FormComputeFunction form = new FormComputeFunction(f);
            TextBox result = Ui.Compute(form, "radioButtonNoVisualisation");
            // Inputs marked as cell references show this text instead of waiting for a typed
            // value.
            Assert.All(Ui.Field<List<TextBox>>(form, "InputTextboxList"), box => Assert.Equal("Zellreferenz", box.Text));
            // The result is polled rather than read at once, and it must reach 4 + 5 + 6 = 15.
            Ui.WaitFor(() => result.Text == "15");
            form.Close();
        }

        [Fact]
        public void TermWindowShowsTheTermOfEveryOutput()
        {
            // The term window shows Diagrams.Plus as "Ausgabe 1 = Eingabe 1 + Eingabe 2".
            Function f = Diagrams.Plus();
            // Ausgabe 2 = GGT(( Eingabe 1 + Eingabe 2 ) * 3 ; Eingabe 1) beside Ausgabe 1.
            CompOutput second = f.AddOutput();
            CompFunction gcd = f.AddFunction(), times = f.AddFunction(), plus = f.AddFunction();
            gcd.Text = "GGT";
            times.Text = "*";
            plus.Text = "+";
            CompConstant three = f.AddConstant();
            three.Text = "3";
            CompInput a = f.GetInputList()[0], b = f.GetInputList()[1];
            Diagrams.Flow(f, a, plus, 0.2);
            Diagrams.Flow(f, b, plus, 0.8);
            Diagrams.Flow(f, plus, times, 0.2);
            Diagrams.Flow(f, three, times, 0.8);
            Diagrams.Flow(f, times, gcd, 0.2);
            Diagrams.Flow(f, a, gcd, 0.8);
            Diagrams.Flow(f, gcd, second);
            FormDocument doc = new FormDocument(f);
            // Making the document an MDI child and showing it makes it the active diagram that the
            // term button reads.
            doc.MdiParent = main;
            doc.Show();

            Ui.Call(main, "toolStripButtonTermNotation_Click", null, EventArgs.Empty);

            string[] lines = Ui.Field<TextBox>(main.MdiChildren.OfType<FormTerm>().Single(), "textTerm").Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Each output gets one line. Lines are trimmed, but the double space before ";" is
            // part of the expected text.
            Assert.Equal(new[] { "Ausgabe 1 = Eingabe 1 + Eingabe 2", "Ausgabe 2 = GGT(( Eingabe 1 + Eingabe 2 ) * 3  ; Eingabe 1)" }, lines.Select(l => l.Trim()));
        }
    }
}
