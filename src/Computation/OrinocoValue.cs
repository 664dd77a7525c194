/*
 * A dynamically typed value that records every interpretation it admits: one instance can be
 * string, double, int and bool at once, and each getter succeeds only for a type in that set,
 * throwing DatatypeNotAvailableEcxeption otherwise. The string constructor tries each parse in
 * turn, the numeric constructors add both numeric types where exact, and multi-values and cell
 * references are attached afterwards. Errors are the ordinary string value 'Fehler', not a
 * separate type.
 */
using System;
using System.Collections.Generic;
using Orinoco.Components;

namespace Orinoco.Computation
{
	public class OrinocoValue
	{
		public const int TYPE_INT = 1;
		public const int TYPE_DOUBLE = 2;
		public const int TYPE_STRING = 3;
		public const int TYPE_BOOL = 4;
		public const int TYPE_CELLREFERENCE = 5;
		public const int TYPE_MULTIVALUE = 6;
		
		int v_int;
		double v_double;
		string v_string = "";
		bool v_bool;
		string v_cellReference = "";
		List<OrinocoValue> v_multiValue;
		
		public OrinocoValue(String v_p)
		{
			if(v_p != null)
			{
				v_string = v_p;
				AvailableDatatypes.Add(TYPE_STRING);
				// The original text is kept in v_string before dots are replaced; the number
				// parses use the current culture, so the result depends on its decimal separator.
				v_p = v_p.Replace('.',',');
				if(Double.TryParse(v_p, out v_double))
				{
					AvailableDatatypes.Add(TYPE_DOUBLE);
				}
				if(Int32.TryParse(v_p, out v_int))
				{
					AvailableDatatypes.Add(TYPE_INT);
				}
				// bool.TryParse accepts True and False in any case; WAHR and FALSCH are also
				// accepted in any case. Whenever TryParse fails, v_bool has been set to false.
				if(bool.TryParse(v_p, out v_bool))
				{
					AvailableDatatypes.Add(TYPE_BOOL);
				}
				else if(v_p.ToUpper().Equals("WAHR"))
				{
					AvailableDatatypes.Add(TYPE_BOOL);
					v_bool=true;
				}
				else if(v_p.ToUpper().Equals("FALSCH"))
				{
					AvailableDatatypes.Add(TYPE_BOOL);
					v_bool = false;
				}
			}
		}
		
		public OrinocoValue(double v_p)
		{
			AvailableDatatypes.Add(TYPE_DOUBLE);
			v_double = v_p;
			// Whole-valued doubles within the int range are also usable as ints. For example, 3.0
			// gives int 3, while 3.5 and 1e10 stay double only.
			if(Math.Round(v_p) == v_p && v_p >= int.MinValue && v_p <= int.MaxValue)
			{
				AvailableDatatypes.Add(TYPE_INT);
				v_int = (int)v_p;
			}
		}
		
		public OrinocoValue(int v_p)
		{
			// Int values are always readable as double as well, since both fields are filled.
			AvailableDatatypes.Add(TYPE_DOUBLE);
			v_double = v_p;
			AvailableDatatypes.Add(TYPE_INT);
			v_int = v_p;
		}
		
		public OrinocoValue(bool v_p)
		{
			AvailableDatatypes.Add(TYPE_BOOL);
			v_bool = v_p;
		}
		
		public bool IsTypeOf(int type_p)
		{
			return AvailableDatatypes.Contains(type_p);
		}
		
		public string GetStringValue()
		{
			if(AvailableDatatypes.Contains(TYPE_STRING))
			{
				return v_string;
			}
			else
			{
				throw new DatatypeNotAvailableEcxeption("Not a String-Value");
			}
		}
		
		public int GetIntValue()
		{
			if(AvailableDatatypes.Contains(TYPE_INT))
			{
				return v_int;
			}
			else
			{
				throw new DatatypeNotAvailableEcxeption("Not a int-Value");
			}
		}
		
		/// <summary>
		/// Falls back to the int field when no double interpretation was recorded.
		/// </summary>
		public double GetDoubleValue()
		{
			if(AvailableDatatypes.Contains(TYPE_DOUBLE))
			{
				return v_double;
			}
			else if(AvailableDatatypes.Contains(TYPE_INT))
			{
				return v_int;
			}
			else
			{
				throw new DatatypeNotAvailableEcxeption("Not a double-Value");
			}
		}
		
		public bool GetBoolValue()
		{
			if(AvailableDatatypes.Contains(TYPE_BOOL))
			{
				return v_bool;
			}
			else
			{
				throw new DatatypeNotAvailableEcxeption("Not a boolean-Value");
			}
		}
		
		public IList<OrinocoValue> GetMultiValue()
		{
			if(AvailableDatatypes.Contains(TYPE_MULTIVALUE))
			{
				return v_multiValue;
			}
			else
			{
				throw new DatatypeNotAvailableEcxeption("Not a multi-value");
			}
		}
		
		public string GetCellReference()
		{
			if(AvailableDatatypes.Contains(TYPE_CELLREFERENCE))
			{
				return v_cellReference;
			}
			else
			{
				throw new DatatypeNotAvailableEcxeption("Not a ell reference");
			}
		}
		
		public override string ToString()
		{
			// Double comes first, so numbers print through double.ToString in the current culture;
			// booleans print as WAHR or FALSCH, so the string 'true' prints as 'WAHR', and a value
			// with no type, such as one built from null, prints as an empty string.
			if(AvailableDatatypes.Contains(TYPE_DOUBLE))
			{
				return v_double.ToString();
			}
			else if(AvailableDatatypes.Contains(TYPE_INT))
			{
				return v_int.ToString();
			}
			else if(AvailableDatatypes.Contains(TYPE_BOOL))
			{
				if(v_bool)
				{
					return "WAHR";
				}
				else
				{
					return "FALSCH";
				}
			}
			else if(AvailableDatatypes.Contains(TYPE_STRING))
			{
				return v_string;
			}
			else
			{
				return "";
			}
		}
		
		/// <summary>
		/// The type code is added only once; further calls just replace the stored reference.
		/// </summary>
		public void SetCellReference(string cellReference_p)
		{
			if(!AvailableDatatypes.Contains(TYPE_CELLREFERENCE))
			{
				AvailableDatatypes.Add(TYPE_CELLREFERENCE);
			}
			v_cellReference = cellReference_p;
		}
		
		/// <summary>
		/// The list is created on the first call, so GetMultiValue stays unavailable until at least
		/// one element is added.
		/// </summary>
		public void AddMultivalue(OrinocoValue v_p)
		{
			if(!AvailableDatatypes.Contains(TYPE_MULTIVALUE))
			{
				v_multiValue = new List<OrinocoValue>();
				AvailableDatatypes.Add(TYPE_MULTIVALUE);
			}
			v_multiValue.Add(v_p);
		}
		
		
		/// <summary>
		/// The type codes this value can be read as; the initialiser runs before any constructor
		/// body, so constructors can add to it.
		/// </summary>
		private List<int> AvailableDatatypes = new List<int>();
		
		
		/// <summary>
		/// Being a plain string value, the error value answers true to IsTypeOf(TYPE_STRING) and
		/// false to the numeric and bool types.
		/// </summary>
		public static OrinocoValue CreateErrorValue()
		{
			return new OrinocoValue("Fehler");
		}
		
		/// <summary>
		/// Flattens one level: a multi-value argument is replaced by its elements, other arguments
		/// are kept in order; e.g. 1, {2, 3} gives 1, 2, 3, and multi-values nested inside elements
		/// stay as they are.
		/// </summary>
		public static List<OrinocoValue> ExpandArgumentList(IList<OrinocoValue> v_p)
		{
			List<OrinocoValue> l = new List<OrinocoValue>();
			foreach(OrinocoValue v in v_p)
			{
				if(v.IsTypeOf(OrinocoValue.TYPE_MULTIVALUE))
				{
					foreach(OrinocoValue v2 in v.GetMultiValue())
					{
						l.Add(v2);
					}
				}
				else
				{
					l.Add(v);
				}
			}
			return l;
		}
		
		public CompValue CreateComponent()
		{
			return new CompValue(this);
		}
	}
}
