/*
 * Built-in function QUOTIENT: divides two numeric arguments and keeps only the whole part of the
 * quotient.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
	
	internal class POF_Quotient : IComputableFunction
	{
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			if (arguments_p != null && arguments_p.Count == 2)
			{
				try
				{
					// Both operands are read as doubles, so int arguments work too; non-numeric
					// ones make GetDoubleValue throw, which the catch maps to the error value.
					// E.g. 7 and 2 give 3, while -7 and 2 give -3.
					double a = arguments_p[0].GetDoubleValue();
					double b = arguments_p[1].GetDoubleValue();
					// A zero divisor gives the error value instead of infinity or NaN.
					if(b == 0)
					{
						return OrinocoValue.CreateErrorValue();
					}
					// Truncated toward zero; a quotient beyond the int range stays a whole double.
					return new OrinocoValue(Math.Truncate(a / b));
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
			return "QUOTIENT";
		}
		
		public int GetNumOfArguments()
		{
			return 2;
		}
		
		public String GetDescription()
		{
			return "Dividert a durch b. Das Ergebnis ist eine ganze Zahl und die Stellen nach dem Komma werden abgeschnitten. Will man den genauen Bruchteil, so verwendet man die Funktion '/'.";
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
