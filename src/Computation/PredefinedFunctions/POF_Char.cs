/*
 * Built-in function ZEICHEN: turns one integer code from 0 to 127 into a one-character string and
 * returns the error value for anything else.
 */
using System.Collections.Generic;
using System;
namespace Orinoco.Computation.PredefinedFunctions{
	
	internal class POF_Char : IComputableFunction
	{		
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			// The argument must be readable as int, so a whole double such as 65.0 passes but 65.5
			// fails; e.g. 65 gives 'A', and 128 or -1 give the error value.
			if (arguments_p != null && arguments_p.Count == 1 && arguments_p[0].IsTypeOf(OrinocoValue.TYPE_INT) && 
			    arguments_p[0].GetIntValue() >= 0 && arguments_p[0].GetIntValue() < 128)
			{
				String res = (new String((char)(arguments_p[0].GetIntValue()), 1));
				return new OrinocoValue(res);
			}
			else
			{
				return OrinocoValue.CreateErrorValue();
			}
		}
		
		public string GetFunctionName()
		{
			return "ZEICHEN";
		}
		
		public int GetNumOfArguments()
		{
			return 1;
		}
		
		public String GetDescription()
		{
			return "Gibt das der Codezahl entsprechende Zeichen zurück. Es wird hierbei die ASCII-Tabelle verwendet.";
		}
		
		/// <summary>
		/// The name 'a' is also the key under which GetArgumentsDescriptions describes this
		/// argument.
		/// </summary>
		public IList<String> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("a");
			return returnList;
		}
		
		public IDictionary<string, string> GetArgumentsDescriptions()
		{
			IDictionary<String, String> returnDictionary = new Dictionary<string, string>();
			returnDictionary.Add("a", "Eine Zahl die dem ASCII-Wert eines Zeichens entspricht.");
			return returnDictionary;
		}
		
		#endregion
		
	}
	
}
