using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
  /// <summary>
  /// This class implements the computation of the
  /// predefined function Integer --> rounding to the next smaller integer value (floor)
  /// </summary>
  class POF_Integer : IComputableFunction
  {
    /// <summary>
    /// Implements the floor function
    /// </summary>
    /// <param name="arguments_p">List of orinoco values</param>
    /// <returns>Following integer smaller than or equal to the value passed</returns>
    public OrinocoValue Compute (System.Collections.Generic.List<OrinocoValue> arguments_p)
    {
      // check number of Arguments
      if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
      {
        // Only double arguments pass the check above, so an int argument yields an error. Floor
        // goes toward negative infinity: -2.5 gives -3, 2.7 gives 2. The cast to int overflows for
        // values outside the int range.
        return new OrinocoValue((int)Math.Floor(arguments_p[0].GetDoubleValue()));
      }
      // else: error value
      return OrinocoValue.CreateErrorValue();
    }

    /// <inheritdoc/>
    public string GetFunctionName()
    {
      // This name is what formulas use to call the function.
      return "GANZZAHL";
    }

    /// <inheritdoc/>
    public int GetNumOfArguments()
    {
      return 1;
    }

    /// <inheritdoc/>
    public string GetDescription()
    {
      return "Wandelt das Argument in die nächste kleinere ganze Zahl um.";
    }

    public IList<string> GetArgumentNames()
    {
      IList<string> arguments = new List<string>();
      arguments.Add("a");
      return arguments;
    }

    public IDictionary<string, string> GetArgumentsDescriptions()
    {
      IDictionary<string, string> description = new Dictionary<string, string>();
      return description;
    }
  }
}
