/*
 * Built-in function MITTELWERT: averages all arguments after multi-values are flattened, failing
 * with the error value if any argument is not numeric or none remain.
 */
using System;
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
	class POF_Meanvalue :IComputableFunction
	{
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);
			// At least one value must remain after flattening, and every value either adds to anz
			// or ends the method, so anz is never zero at the division.
			if (arguments_p != null && arguments_p.Count >= 1)
			{
				double ergebnis = 0;
				double anz = 0;
				foreach(OrinocoValue argument_l in arguments_p)
				{
					// E.g. 1, 2 and '6' average to (1 + 2 + 6) / 3 = 3, while a single text
					// argument such as 'x' makes the whole result the error value.
					if(argument_l.IsTypeOf(OrinocoValue.TYPE_DOUBLE))
					{
						ergebnis = ergebnis + argument_l.GetDoubleValue();
						anz++;
					}
					else if(argument_l.IsTypeOf(OrinocoValue.TYPE_INT))
					{
						ergebnis = ergebnis + argument_l.GetIntValue();
						anz++;
					}
					else
					{
						return OrinocoValue.CreateErrorValue();
					}
				}
				return new OrinocoValue(ergebnis/anz);
			}
			else
			{
				return OrinocoValue.CreateErrorValue();
			}
		}
		
		public string GetFunctionName()
		{
			return "MITTELWERT";
		}
		
		public int GetNumOfArguments()
		{
			return -1;
		}
		
		public String GetDescription()
		{
			return "Berechnet den Mittelwert (Durchschnitt) der Argumente.";
		}
		
		public IList<String> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("a");
			returnList.Add("...");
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
