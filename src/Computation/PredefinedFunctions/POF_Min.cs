using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
  /// <summary>
  /// This class implements the computation of the
  /// minimum value out of a list of several orinoco values
  /// </summary>
  class POF_Min : IComputableFunction
  {
    /// <summary>
    /// Retrieves the minimum out of a list of orinoco values
    /// </summary>
    /// <param name="arguments_p">List of orinoco values</param>
    /// <returns>The minimum of all orinoco values</returns>
    public OrinocoValue Compute (System.Collections.Generic.List<OrinocoValue> arguments_p)
    {
      // Expands the arguments first so the count and type checks below see the flattened list.
      arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);

      // check number of Arguments
      if (arguments_p != null && arguments_p.Count >= 1)
      {

        // determine all parameters type double/int and get the minimum value
        double min = double.MaxValue;
        // Starts at double.MaxValue, so a single argument always replaces it; e.g. MIN(3, -2, 7)
        // gives -2.
        foreach (OrinocoValue v in arguments_p)
        {
          // Ints are accepted and compared as doubles; the result is always a double value.
          if (v.IsTypeOf(OrinocoValue.TYPE_DOUBLE) || v.IsTypeOf(OrinocoValue.TYPE_INT))
          {
            if (v.GetDoubleValue() < min)
            {
              min = v.GetDoubleValue();
            }
          }
          else
          {
            // One non-numeric argument makes the whole result an error, even if the others are
            // valid.
            return OrinocoValue.CreateErrorValue();
          }
        }
        // call calc and return results
        return new OrinocoValue(min);
      }
      // else: error value
      return OrinocoValue.CreateErrorValue();
    }

    /// <inheritdoc/>
    public string GetFunctionName()
    {
      return "MIN";
    }

    /// <inheritdoc/>
    public int GetNumOfArguments()
    {
      // -1 marks a variable number of arguments.
      return -1;
    }

    public string GetDescription()
    {
      return "Gibt das kleinste Argument als Funktionswert aus";
    }

    /// <inheritdoc/>
    public IList<string> GetArgumentNames()
    {
      IList<string> arguments = new List<string>();
      arguments.Add("a");
      arguments.Add("...");
      return arguments;
    }

    /// <inheritdoc/>
    public IDictionary<string, string> GetArgumentsDescriptions()
    {
      IDictionary<string, string> description = new Dictionary<string, string>();
      return description;
    }
  }
}
