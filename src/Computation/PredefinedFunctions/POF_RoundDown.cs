using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
  /// <summary>
  /// This class implements the computation of the
  /// predefined function RoundDown --> rounding down a fraction
  /// to a decimal place passed by the second parameter
  /// </summary>
  class POF_RoundDown : IComputableFunction
  {
    /// <summary>
    /// Implements the roundDown computation
    /// </summary>
    /// <param name="arguments_p">List of orinoco values</param>
    /// <returns>Fraction rounded down to the decimal place passed by the second parameter</returns>
    public OrinocoValue Compute (System.Collections.Generic.List<OrinocoValue> arguments_p)
    {
      // check number of Arguments
      if (arguments_p != null && arguments_p.Count == 2 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT))
      {
        // The first argument must be a double and the second an int; other type combinations yield
        // an error.
        double value = arguments_p[0].GetDoubleValue();
        double scale = arguments_p[1].GetDoubleValue();
        // Scales the value so the wanted decimal place becomes the units digit; e.g. 3.14159 with
        // n = 2 becomes 314.159.
        value *= Math.Pow(10, scale); // 10 ^ (1/2/3etc.)
        // Floor rounds toward negative infinity, so negative values move away from zero: -1.234
        // with n = 1 gives -1.3. The binary shortfall of scaling (0.29 * 100 = 28.999999999999996)
        // is added back before flooring, so a value that already has n decimals stays as it is.
        value = Math.Floor(value + Math.Abs(value) * 1e-14);
        // Scales back; 314 becomes 3.14. Binary doubles can leave small representation errors in
        // the result.
        value /= Math.Pow(10, scale);
        return new OrinocoValue(value);
      }
      // else: error value
      return OrinocoValue.CreateErrorValue();
    }

    /// <inheritdoc/>
    public string GetFunctionName()
    {
      return "ABRUNDEN";
    }

    /// <inheritdoc/>
    public int GetNumOfArguments()
    {
      return 2;
    }

    /// <inheritdoc/>
    public string GetDescription()
    {
      return "Rundet die Zahl a auf die Stelle n-te Nachkommastelle ab.";
    }

    public IList<string> GetArgumentNames()
    {
      IList<string> arguments = new List<string>();
      arguments.Add("a");
      arguments.Add("n");
      return arguments;
    }

    public IDictionary<string, string> GetArgumentsDescriptions()
    {
      IDictionary<string, string> description = new Dictionary<string, string>();
      return description;
    }
  }
}
