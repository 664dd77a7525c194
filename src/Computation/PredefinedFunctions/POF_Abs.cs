using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
  /// <summary>
  /// Predefined function ABS: absolute value of one number, keeping its int or double type.
  /// </summary>
  class POF_Abs : IComputableFunction
  {
    /// <summary>
    /// Returns the absolute of a orinoco value
    /// </summary>
    /// <param name="arguments_p">List of orinoco values</param>
    /// <returns>Results as an OrinocoValue</returns>
    public OrinocoValue Compute (System.Collections.Generic.List<OrinocoValue> arguments_p)
    {
      // check number of Arguments
      if (arguments_p != null && arguments_p.Count == 1)
      {
        // falls eine Ganzzahl vorliegt
        if(arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT))
          return new OrinocoValue(Math.Abs(arguments_p[0].GetIntValue()));

        // falls ein Double-Wert vorliegt
        if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
          return new OrinocoValue(Math.Abs(arguments_p[0].GetDoubleValue()));

        // fehlerhafte Eingabe
        return OrinocoValue.CreateErrorValue();
      }
      else
      {
        // set error and return
        return OrinocoValue.CreateErrorValue();
      }
    }


    /// <inheritdoc/>    
    public string GetFunctionName ()
    {
      // This name is what formulas use to call the function.
      return "ABS";
    }

    /// <inheritdoc/>    
    public int GetNumOfArguments ()
    {
      return 1;
    }

    /// <inheritdoc/>    
    public string GetDescription ()
    {
      return "Gibt den Absolutebtrag der Zahl z als Rückgabewert aus.";
    }

    /// <inheritdoc/>    
    public IList<string> GetArgumentNames ()
    {
      IList<string> arguments = new List<string>();
      arguments.Add("z");
      return arguments;
    }

    /// <inheritdoc/>    
    public IDictionary<string, string> GetArgumentsDescriptions ()
    {
      IDictionary<string, string> description = new Dictionary<string, string>();
      description.Add("z", "Eine ganze Zahl oder eine Fließkommazahl");
      return description;
     }
  }
}
