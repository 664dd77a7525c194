/*
 * Tree element contract: it gives its value under a StackMonitor, its term string, and its
 * component.
 */
using Orinoco.Components;

namespace Orinoco.Computation
{
    public interface ITreeElement
    {
        OrinocoValue RetrieveValue(StackMonitor stackMonitor_p);
        string RetrieveOrinocoTerm();
        OrinocoComponent Component { get; }
    }
}
