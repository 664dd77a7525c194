/*
 * Checks the rules of the model layer without opening any window. The tests cover which flows a
 * diagram accepts, how values are parsed and printed, which table cells can be read, and how an
 * evaluation treats ranges, argument counts and conditional recursion. Every diagram is built
 * through the Model singleton and wired with Diagrams.Flow. Where a function takes several
 * arguments, the fraction passed to Flow orders them, with lower values first.
 */
using System.Collections.Generic;
using Orinoco.Components;
using Orinoco.Computation;
using Xunit;

namespace Orinoco.Tests
{
    /// <summary>
    /// The rules that flows, values, the table and the evaluation rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ConnectionRulesRefuseASecondFlowOutOfAFunctionIntoAnOutputAndIntoADistributor()
        {
            Function f = Model.GetInstance().NewFunction();
            CompInput a = f.AddInput(), b = f.AddInput();
            CompFunction plus = f.AddFunction(), minus = f.AddFunction();
            CompDistributor d = f.AddDistributor();
            CompOutput o = f.AddOutput();

            // Flow returns whether the connection was accepted. Here plus has used its one
            // outgoing flow, so plus to minus is refused, and o already has its input, so minus to
            // o is refused too.
            Assert.True(Diagrams.Flow(f, plus, o));
            Assert.False(Diagrams.Flow(f, plus, minus));
            Assert.False(Diagrams.Flow(f, minus, o));
            Assert.True(Diagrams.Flow(f, a, d));
            // A distributor takes one incoming flow, but it may feed any number of targets.
            Assert.False(Diagrams.Flow(f, b, d));
            Assert.True(Diagrams.Flow(f, d, plus));
            Assert.True(Diagrams.Flow(f, d, minus));
            // Only the four accepted flows are stored: plus to o, a to d, d to plus and d to
            // minus.
            Assert.Equal(4, f.GetConnectorList().Count);
        }

        [Fact]
        public void ValuesAreReadInGermanNotation()
        {
            // The input uses a decimal point, but ToString prints a decimal comma, and truth
            // values are printed in upper case.
            OrinocoValue half = new OrinocoValue("1.5"), whole = new OrinocoValue("3"), truth = new OrinocoValue("wahr"), text = new OrinocoValue("Text");
            Assert.Equal(1.5, half.GetDoubleValue());
            Assert.False(half.IsTypeOf(OrinocoValue.TYPE_INT));
            Assert.Equal("1,5", half.ToString());
            Assert.Equal(3, whole.GetIntValue());
            Assert.True(truth.GetBoolValue());
            Assert.Equal("WAHR", truth.ToString());
            Assert.Throws<DatatypeNotAvailableEcxeption>(() => text.GetDoubleValue());
            // 1e10 is beyond the int range, so the value is not typed as an integer.
            Assert.False(new OrinocoValue(1e10).IsTypeOf(OrinocoValue.TYPE_INT));
        }

        [Fact]
        public void TableReadsOnlyCellsThatExist()
        {
            TableData table = new TableData();
            // The table is zero-based while cell names are one-based, so Rows[29] under column Z
            // is cell Z30.
            table.Data.Rows[29]["Z"] = "letzte";
            Assert.Equal("letzte", table.GetValue("Z30"));
            // Row 31 is past the last row, and B2 exists but is empty, so both read as null.
            Assert.Null(table.GetValue("A31"));
            Assert.Null(table.GetValue("B2"));
            Assert.Null(table.GetValue(""));
            // Column letters must be upper case, because "b2" is not found.
            Assert.Null(table.GetValue("b2"));
        }

        [Fact]
        public void RangeGoesOnlyIntoAFunctionOfAnyNumberOfArguments()
        {
            // These values go into the shared model table. The evaluation below reads its cells
            // from the dictionary passed to EvaluationTree.
            Model.GetInstance().Table.Data.Rows[0]["R"] = "1";
            Model.GetInstance().Table.Data.Rows[1]["R"] = "2";
            Function f = Model.GetInstance().NewFunction();
            CompInput from = f.AddInput(), to = f.AddInput();
            from.Text = "R1";
            to.Text = "R2";
            from.CellReference = to.CellReference = true;
            CompFunction area = f.AddFunction(), target = f.AddFunction();
            area.Text = ":";
            target.Text = "ABS";
            Diagrams.Flow(f, from, area, 0.2);
            Diagrams.Flow(f, to, area, 0.8);
            Diagrams.Flow(f, area, target);
            Diagrams.Flow(f, target, f.AddOutput());
            var cells = new Dictionary<string, string> { { "R1", "1" }, { "R2", "2" } };

            // ABS refuses a range argument, so the result is "Fehler". SUMME accepts any number of
            // arguments, so R1 plus R2 gives 1 + 2 = 3.
            Assert.Equal("Fehler", new EvaluationTree(f.GetOutputList()[0], f.GetConnectorList(), cells).Compute());
            target.Text = "SUMME";
            Assert.Equal("3", new EvaluationTree(f.GetOutputList()[0], f.GetConnectorList(), cells).Compute());
        }

        [Fact]
        public void ConditionEvaluatesOnlyTheChosenBranchSoRecursionEnds()
        {
            // FAK(n) = WENN(n <= 1 ; 1 ; n * FAK(n - 1))
            Function f = Model.GetInstance().NewFunction();
            // Giving the function the name FAK makes the self node call this same function
            // recursively.
            f.Name = "FAK";
            CompInput n = f.AddInput();
            CompConstant one = f.AddConstant();
            one.Text = "1";
            CompFunction le = f.AddFunction(), minus = f.AddFunction(), self = f.AddFunction(), times = f.AddFunction(), condition = f.AddFunction();
            le.Text = "<=";
            minus.Text = "-";
            self.Text = "FAK";
            times.Text = "*";
            condition.Text = "WENN";
            Diagrams.Flow(f, n, le, 0.2);
            Diagrams.Flow(f, one, le, 0.8);
            Diagrams.Flow(f, n, minus, 0.2);
            Diagrams.Flow(f, one, minus, 0.8);
            Diagrams.Flow(f, minus, self);
            Diagrams.Flow(f, n, times, 0.2);
            Diagrams.Flow(f, self, times, 0.8);
            // The arguments at 0.1, 0.5 and 0.9 are the condition, the value if true and the value
            // if false.
            Diagrams.Flow(f, le, condition, 0.1);
            Diagrams.Flow(f, one, condition, 0.5);
            Diagrams.Flow(f, times, condition, 0.9);
            Diagrams.Flow(f, condition, f.AddOutput());

            // 5 gives 5·4·3·2·1 = 120. The chain stops at n = 1 only because the branch that was
            // not chosen is never evaluated.
            Assert.Equal("120", f.Compute(new List<OrinocoValue> { new OrinocoValue(5) }).ToString());
            // The function has one input, so an empty argument list throws.
            Assert.Throws<WrongNumberOfArgumentsException>(() => f.Compute(new List<OrinocoValue>()));
        }
    }
}
