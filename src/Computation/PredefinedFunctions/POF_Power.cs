using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
  /// <summary>
  /// This class is an explicit implementation for
  /// providing the predefined function: Power
  /// </summary>
  /// <remarks>
  /// Please note: It returns an error value if the arguments
  /// are not valid. 
  /// E.g: POWER (1,3) --> OK
  /// But when an Orinoco value of type boolean or
  /// error is used, the function will return an error value.
  /// This might be processed by other orinoco function(s)
  /// </remarks>
  class POF_Power : IComputableFunction
  {
    /// <summary>
    /// Returns the exponentials of two orinoco values.
    /// </summary>
    /// <param name="arguments_p">List of orinoco values</param>
    /// <returns>Results as an OrinocoValue</returns>
    public OrinocoValue Compute (List<OrinocoValue> arguments_p)
    {
      // check number of Arguments
      if (arguments_p != null && arguments_p.Count == 2)
      {
        // call calc and return results
        try
        {
          // GetDoubleValue throws DatatypeNotAvailableEcxeption for boolean or error values, which
          // the catch below turns into an error value.
          double base_p = arguments_p[0].GetDoubleValue();
          double expo = arguments_p[1].GetDoubleValue();
          // Math.Pow does not throw; e.g. base -8 with exponent 1/3 yields NaN and 0 with exponent
          // -1 yields infinity, and those pass on as ordinary values.
          double pow = Math.Pow(base_p, expo);
          return new OrinocoValue(pow);
        }
        catch (DatatypeNotAvailableEcxeption)
        {
          // Only this exception type is caught; any other exception propagates to the caller.
          return OrinocoValue.CreateErrorValue();
        }
      }
      else
      {
        // set error and return
        return OrinocoValue.CreateErrorValue();
      }
    }


    /// <summary>
    /// Gets the function name
    /// </summary>
    /// <returns>function name as a string</returns>
    public string GetFunctionName ()
    {
      // This name is what formulas use to call the function, so changing it breaks existing
      // references.
      return "POTENZ";
    }

    /// <inheritdoc/>
    public int GetNumOfArguments ()
    {
      return 2;
    }

    /// <inheritdoc/>
    public string GetDescription ()
    {
      return "Liefert a^b, die Potenz von a hoch dem Exponenten b";
    }

    /// <inheritdoc/>
    public IList<string> GetArgumentNames ()
    {
      IList<string> arguments = new List<string>();
      arguments.Add("a");
      arguments.Add("b");
      return arguments;
    }

    /// <inheritdoc/>
    public IDictionary<string, string> GetArgumentsDescriptions ()
    {
      IDictionary<string, string> description = new Dictionary<string, string>();
      description.Add("a", "Basis");
      description.Add("b", "Exponent");
      return description;
    }
  }
}
