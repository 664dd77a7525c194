/*
 * Built-in function MINUTE: reads a number as a time measured in days and returns the minute
 * within its hour.
 */
using System;
using System.Collections.Generic;
namespace Orinoco.Computation.PredefinedFunctions{
	
	internal class POF_Minute : IComputableFunction
	{
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
			{
				double time = arguments_p[0].GetDoubleValue();
				
				// The whole-day part is dropped, leaving the fraction of one day; e.g. 1.5 becomes
				// 0.5, which is 12:00.
				time -= (int)(time);
				
				int hours = (int)(time * 24);
				
				// Whole hours are taken off, so time keeps only the part within the current hour,
				// still measured in days.
				time -= hours / 24.0;
				
				// Rounded to whole seconds first, as the rest lies a little below the exact value
				// on a full minute.
				int minutes = (int)Math.Round(time * 60 * 60 * 24) / 60 % 60;
				
				// E.g. 0.5104166… (12:15:00) gives hours 12, a rest of 0.0104166… days, 900
				// seconds after rounding, and 900 / 60 % 60 = 15 minutes.
				return new OrinocoValue(minutes);
			}
			else
			{
				return OrinocoValue.CreateErrorValue();
			}
		}
		
		public string GetFunctionName()
		{
			return "MINUTE";
		}
		
		public int GetNumOfArguments()
		{
			return 1;
		}
		
		public IList<string> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("Zeit");
			return returnList;
		}
		
		public string GetDescription()
		{
			return "Liefert die Minute der Stunde. Das Argumen muss ein Zeitwert sein.";
		}
		
		public IDictionary<string, string> GetArgumentsDescriptions()
		{
			IDictionary<String, String> returnDictionary = new Dictionary<string, string>();
			returnDictionary.Add("Zeit", "Ein Zahlenwert der einer Uhrzeit.");
			return returnDictionary;
		}
		
		#endregion
	}
}
