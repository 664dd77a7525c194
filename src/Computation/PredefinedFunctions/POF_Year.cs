/*
 * Built-in function JAHR: adds the argument as a number of days to Model.OriginDateTime and
 * returns the year of the resulting date.
 */
using System;
using System.Collections.Generic;
namespace Orinoco.Computation.PredefinedFunctions{
	
	internal class POF_Year : IComputableFunction
	{
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			// Fractional days are accepted, since AddDays takes a double; a day count that moves
			// the date outside the DateTime range makes AddDays throw ArgumentOutOfRangeException,
			// which this method does not catch.
			if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_DOUBLE))
			{
				DateTime day = Model.OriginDateTime.AddDays(arguments_p[0].GetDoubleValue());
				// The int constructor makes the year readable as both int and double.
				return new OrinocoValue(day.Year);
			}
			else
			{
				return OrinocoValue.CreateErrorValue();
			}
		}
		
		public string GetFunctionName()
		{
			return "JAHR";
		}
		
		public int GetNumOfArguments()
		{
			return 1;
		}
		
		public IList<string> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("Datum");
			return returnList;
		}
		
		public string GetDescription()
		{
			return "Liefert die Jahreszahl des Datums, welches als Argument übergeben wird.";
		}
		
		public IDictionary<string, string> GetArgumentsDescriptions()
		{
			IDictionary<String, String> returnDictionary = new Dictionary<string, string>();
			returnDictionary.Add("Datum", "Ein Zahlenwert der einem Datum entspricht.");
			return returnDictionary;
		}
		
		#endregion
	}
}
