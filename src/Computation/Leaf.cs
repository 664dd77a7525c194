using Orinoco.Components;

namespace Orinoco.Computation
{
  /// <summary>
  /// Class Leaf serves as a leaf in a tree. Each leaf
  /// corresponds to a component which is part of the
  /// calculation process.
  /// </summary>
  public class Leaf : ITreeElement
  {
    /// <summary>
    /// The value is fixed at construction; the leaf never recomputes it.
    /// </summary>
    private OrinocoValue ov;
    private OrinocoComponent orinocoComponent;

    /// <summary>
    /// Returns the OrinocoComponent this leaf corresponds to.
    /// </summary>
    public OrinocoComponent Component { get { return orinocoComponent; } }

    /// <summary>
    /// Constructor of class Leaf
    /// </summary>
    /// <param name="orinocoComponent_p">
    /// corresponding OrinocoComponent 
    /// </param> 
    /// <param name="orinocoValue_p">OrinocoValue</param>
    public Leaf (OrinocoComponent orinocoComponent_p, OrinocoValue orinocoValue_p)
    {
      orinocoComponent = orinocoComponent_p;
      ov = orinocoValue_p;
    }

    /// <summary>
    /// Interface method, returns the orinocoValue
    /// </summary>
    /// <param name="stackMonitor_p">StackMonitor</param>
    /// <returns>OrinocoValue</returns>
    public OrinocoValue RetrieveValue (StackMonitor stackMonitor_p)
    {
      // The stack monitor is ignored because a leaf has no children to evaluate.
      return ov;
    }

    /// <summary>
    /// Interface method, returns the orinocoTerm which is
    /// the name of the OrinocoComponent.
    /// </summary>
    /// <returns>OrinocoValue's name (string)</returns>
    public string RetrieveOrinocoTerm ()
    {
      // The term shown for this leaf is the component's display text, not its value.
      return orinocoComponent.Text;
    }
  }
}
