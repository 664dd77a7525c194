/*
 * Built-in function ZEIT: turns hours, minutes and seconds into a time value measured as a
 * fraction of a day, the form MINUTE reads back.
 */
using System.Collections.Generic;
using System;
namespace Orinoco.Computation.PredefinedFunctions{
	
	internal class POF_Time : IComputableFunction
	{
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			// All three arguments must be readable as int; whole doubles pass since they also
			// carry TYPE_INT.
			if (arguments_p != null && arguments_p.Count == 3 && 
			    arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT) && 
			    arguments_p[1].IsTypeOf(OrinocoValue.TYPE_INT) && 
			    arguments_p[2].IsTypeOf(OrinocoValue.TYPE_INT))
			{
			 	try
			 	{
			 	 	// Computed in double, so parts outside their usual ranges are still combined;
			 	 	// e.g. 0, 90, 0 counts as 5400 seconds.
			 	 	double sec = (arguments_p[0].GetIntValue()*60.0+arguments_p[1].GetIntValue())*60.0+arguments_p[2].GetIntValue();
			 	 	// A day has 86400 seconds; e.g. 12, 15, 0 gives 44100 / 86400 = 0.5104166…,
			 	 	// which MINUTE turns back into 15.
			 	 	double time = sec/86400;
			 	 	return new OrinocoValue(time);
			 	}
			 	catch (Exception)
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
			return "ZEIT";
		}
		
		public int GetNumOfArguments()
		{
			return 3;
		}
		
		public String GetDescription()
		{
			return "Erzeugt einen Zahlenwert, der einer Uhrzeit entspricht.";
		}
		
		public IList<String> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("Stunden");
			returnList.Add("Minuten");
			returnList.Add("Sekunden");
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
