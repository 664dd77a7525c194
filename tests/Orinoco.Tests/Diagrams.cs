using Orinoco.Components;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Orinoco.Tests
{
    /// <summary>
    /// Builds diagrams the way the canvas does: components from the Function, flows through AddConnector.
    /// </summary>
    static class Diagrams
    {
        public static bool Flow(Function f, OrinocoComponent from, OrinocoComponent to)
        {
            return f.AddConnector(new OrinocoConnector(to, 0.5, from, 0.5));
        }

        /// <summary>Eingabe 1 and Eingabe 2 into a Funktion "+" into Ausgabe 1.</summary>
        public static Function Plus()
        {
            Function f = Model.GetInstance().NewFunction();
            CompInput a = f.AddInput(), b = f.AddInput();
            b.X = 100;
            CompFunction plus = f.AddFunction();
            plus.Text = "+";
            CompOutput o = f.AddOutput();
            Flow(f, a, plus);
            Flow(f, b, plus);
            Flow(f, plus, o);
            return f;
        }
    }
}
