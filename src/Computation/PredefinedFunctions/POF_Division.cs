/*
 * Built-in '/' operator: divides the first of exactly two numeric arguments by the second and
 * returns a double.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
	
	internal class POF_Division : IComputableFunction
	{
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			if (arguments_p != null && arguments_p.Count == 2)
			{
				try
				{
					// GetDoubleValue throws for non-numeric arguments, which the catch maps to the
					// error value; e.g. 7 and 2 give 3.5.
					double a = arguments_p[0].GetDoubleValue();
					double b = arguments_p[1].GetDoubleValue();
					// A zero divisor gives the error value instead of infinity or NaN.
					if(b == 0)
					{
						return OrinocoValue.CreateErrorValue();
					}
					// A whole quotient such as 6 / 3 = 2.0 also becomes readable as int through
					// the double constructor.
					return new OrinocoValue(a / b);
				}
				catch (DatatypeNotAvailableEcxeption)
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
			return "/";
		}
		
		public int GetNumOfArguments()
		{
			return 2;
		}
		
		public String GetDescription()
		{
			return "Dividert a durch b.";
		}
		
		public IList<String> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("a");
			returnList.Add("b");
			return returnList;
		}
		
		public IDictionary<string, string> GetArgumentsDescriptions()
		{
			IDictionary<String, String> returnDictionary = new Dictionary<string, string>();
			returnDictionary.Add("a", "Dividend");
			returnDictionary.Add("b", "Divisor (darf nicht 0 sein)");
			return returnDictionary;
		}
		
		#endregion
		
	}
	
}
