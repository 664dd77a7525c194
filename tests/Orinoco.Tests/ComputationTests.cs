using System.Collections.Generic;
using Orinoco.Components;
using Orinoco.Computation;
using Xunit;

namespace Orinoco.Tests
{
    public class ComputationTests
    {
        [Fact]
        public void PlusDiagramComputesThroughEvaluationTree()
        {
            Function f = Diagrams.Plus();
            var tree = new EvaluationTree(f.GetOutputList()[0], f.GetConnectorList(), new Dictionary<string, string> { { "Eingabe 1", "1.5" }, { "Eingabe 2", "2" } }, EvaluationTree.VISUALIZATION_NO);
            Assert.Equal("3,5", tree.Compute());
        }
    }
}
