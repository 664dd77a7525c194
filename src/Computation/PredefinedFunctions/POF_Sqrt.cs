/*
 * Built-in function WURZEL: square root of one non-negative numeric argument, otherwise the error
 * value.
 */
using System.Collections.Generic;
using System;
namespace Orinoco.Computation.PredefinedFunctions{
	
	internal class POF_Sqrt : IComputableFunction
	{		
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			if (arguments_p != null && arguments_p.Count == 1)
			{
				// The type check comes first, and the short-circuit && keeps GetDoubleValue from
				// throwing on text; e.g. 9 gives 3, while -4 and 'x' give the error value.
				if((arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE) || arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT)) &&
				   arguments_p[0].GetDoubleValue() >= 0)
				{
					// A whole root such as 3 from 9 is also readable as int through the double
					// constructor.
					return new OrinocoValue(Math.Sqrt(arguments_p[0].GetDoubleValue()));
				}
				else
				{
					return OrinocoValue.CreateErrorValue();
				}
			}
			else
			{
				return OrinocoValue.CreateErrorValue();
			}
		}
		
		public string GetFunctionName()
		{
			return "WURZEL";
		}
		
		public int GetNumOfArguments()
		{
			return 1;
		}
		
		public String GetDescription()
		{
			return "Berechnet die Quadratwurzel von x";
		}
		
		public IList<String> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("x");
			return returnList;
		}
		
		public IDictionary<string, string> GetArgumentsDescriptions()
		{
			IDictionary<String, String> returnDictionary = new Dictionary<string, string>();
			return returnDictionary;
		}
		
		#endregion
		
	}
	
}
