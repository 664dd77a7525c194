/*
 * Built-in function ANZAHL: counts how many arguments, after multi-values are flattened, can be
 * read as numbers.
 */
using System.Collections.Generic;
using System;
namespace Orinoco.Computation.PredefinedFunctions{
	
	internal class POF_Count : IComputableFunction
	{
		#region IComputableFunction Members
		
		public OrinocoValue Compute(List<OrinocoValue> arguments_p)
		{
			arguments_p = OrinocoValue.ExpandArgumentList(arguments_p);
			// ExpandArgumentList returns a new list, so this branch is taken and an empty argument
			// list yields 0.
			if (arguments_p != null && arguments_p.Count >= 0)
			{
				int count = 0;
				foreach(OrinocoValue argument_l in arguments_p)
				{
					// Text that parses as a number counts too; e.g. arguments '4', 'x' and 2.5
					// give 2.
					if(argument_l.IsTypeOf(OrinocoValue.TYPE_DOUBLE) || argument_l.IsTypeOf(OrinocoValue.TYPE_INT))
					{
						count++;
					}
				}
				return new OrinocoValue(count);
			}
			else
			{
				return OrinocoValue.CreateErrorValue();
			}
		}
		
		public string GetFunctionName()
		{
			return "ANZAHL";
		}
		
		/// <summary>
		/// -1 marks a variable argument count, which also lets Composite pass multi-values in
		/// unchanged.
		/// </summary>
		public int GetNumOfArguments()
		{
			return -1;
		}
		
		public String GetDescription()
		{
			return "Gibt an, wie viele der Argumente Zahlen enthalten";
		}
		
		public IList<String> GetArgumentNames()
		{
			IList<String> returnList = new List<string>();
			returnList.Add("wert1");
			returnList.Add("wert2");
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
