using System;
using System.Collections.Generic;
using System.Linq;

namespace Orinoco.Computation.PredefinedFunctions
{
  /// <summary>
  /// Class NotationConversion provides methods to convert 
  /// Functions between infix and functional notation
  /// </summary>
  public class NotationConversion
  {
    /// <summary>
    /// Operator names written between their operands rather than as a function call.
    /// </summary>
    private List<string> OrinocoInfixFunctions = new List<string>();

    /// <summary>
    /// Constructor of class NotationConversion
    /// </summary>
    public NotationConversion ()
    {
      OrinocoInfixFunctions.Add(":");
      OrinocoInfixFunctions.Add("=");
      OrinocoInfixFunctions.Add(">");
      OrinocoInfixFunctions.Add(">=");
      OrinocoInfixFunctions.Add("<");
      OrinocoInfixFunctions.Add("<=");
      OrinocoInfixFunctions.Add("/");
      OrinocoInfixFunctions.Add("+");
      OrinocoInfixFunctions.Add("*");
      OrinocoInfixFunctions.Add("-");
    }
    /// <summary>
    /// Returns whether the specified function is an infix function.
    /// </summary>
    public bool IsOrinocoInfixFunction(string FunctionName_p)
    {
      // Exact string match; ">=" is its own entry, distinct from ">".
      return OrinocoInfixFunctions.Contains(FunctionName_p);
    }
  }
}
