/*
 * Keeps one shared registry of the built-in spreadsheet functions, keyed by their German names and
 * operator symbols. A second index sorts the names into math, text, boolean and date/time
 * categories. The constructor fills both tables, GetFunction resolves a name to its
 * implementation, and GetPredefinedFunctionNames lists either every name or those of one category.
 * Instance creates the registry on first access and hands out that same object afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Orinoco.Computation
{
    public class FunctionProvider
    {
        /// <summary>
        /// FUNCTIONTYPE_ALL has no list of its own; GetPredefinedFunctionNames treats it as no
        /// filter, so it also returns names that belong to no category.
        /// </summary>
        public const int FUNCTIONTYPE_ALL = 0;
        /// <summary>
        /// The numbers 1 to 4 are the keys of functionTypeDictionary and the filter values
        /// GetPredefinedFunctionNames accepts.
        /// </summary>
        public const int FUNCTIONTYPE_MATH = 1;
        public const int FUNCTIONTYPE_TEXT = 2;
        public const int FUNCTIONTYPE_BOOL = 3;
        public const int FUNCTIONTYPE_DATETIME = 4;

        private static FunctionProvider instance;
        public static FunctionProvider Instance
        {
            get
            {
                // The registry is built on the first read of Instance, so that first call pays for
                // constructing every function object.
                if (instance == null)
                    instance = new FunctionProvider();

                return instance;
            }
        }

        /// <summary>
        /// Maps each name to one shared instance of its implementation. Dictionary.Add throws
        /// ArgumentException on a repeated key, so each name can be registered only once, and
        /// lookups are case-sensitive.
        /// </summary>
        private Dictionary<string, IComputableFunction> functionDictionary = new Dictionary<string, IComputableFunction>();
        /// <summary>
        /// A name may be in no category at all, as IDENTITÄT and the area operator are; such a name
        /// is reachable only through FUNCTIONTYPE_ALL.
        /// </summary>
        private Dictionary<int, List<string>> functionTypeDictionary = new Dictionary<int, List<string>>();

        public FunctionProvider()
        {
            // The four category lists are created before any name is filed, because indexing
            // functionTypeDictionary with a missing key throws KeyNotFoundException.
            functionTypeDictionary.Add(FUNCTIONTYPE_MATH, new List<string>());
            functionTypeDictionary.Add(FUNCTIONTYPE_TEXT, new List<string>());
            functionTypeDictionary.Add(FUNCTIONTYPE_BOOL, new List<string>());
            functionTypeDictionary.Add(FUNCTIONTYPE_DATETIME, new List<string>());

            // Registered without a category, so it resolves by name but is absent from every
            // filtered listing.
            functionDictionary.Add("IDENTITÄT", new PredefinedFunctions.POF_Identity());
            
            functionDictionary.Add(":", new PredefinedFunctions.POF_AreaOperator()); // area operator is no function

            functionDictionary.Add("SUMME", new PredefinedFunctions.POF_Sum());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("SUMME");
            
            // Operator symbols share the table with named functions and are looked up through
            // GetFunction in the same way.
            functionDictionary.Add("+", new PredefinedFunctions.POF_Plus());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("+");
            
            functionDictionary.Add("-", new PredefinedFunctions.POF_Minus());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("-");

            functionDictionary.Add("PRODUKT", new PredefinedFunctions.POF_Product());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("PRODUKT");

            functionDictionary.Add("*", new PredefinedFunctions.POF_Multiply());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("*");

            functionDictionary.Add("POTENZ", new PredefinedFunctions.POF_Power());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("POTENZ");

            functionDictionary.Add("MITTELWERT", new PredefinedFunctions.POF_Meanvalue());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("MITTELWERT");

            functionDictionary.Add("MIN", new PredefinedFunctions.POF_Min());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("MIN");

            functionDictionary.Add("MAX", new PredefinedFunctions.POF_Max());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("MAX");

            functionDictionary.Add("ANZAHL", new PredefinedFunctions.POF_Count());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("ANZAHL");

            functionDictionary.Add("WURZEL", new PredefinedFunctions.POF_Sqrt());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("WURZEL");

            functionDictionary.Add("VERKETTEN", new PredefinedFunctions.POF_Concatenate());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("VERKETTEN");

            functionDictionary.Add("LÄNGE", new PredefinedFunctions.POF_Length());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("LÄNGE");

            functionDictionary.Add("GROSS", new PredefinedFunctions.POF_Upper());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("GROSS");

            functionDictionary.Add("KLEIN", new PredefinedFunctions.POF_Lower());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("KLEIN");

            functionDictionary.Add("WECHSELN", new PredefinedFunctions.POF_Replace());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("WECHSELN");

            functionDictionary.Add("FINDEN", new PredefinedFunctions.POF_Find());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("FINDEN");

            functionDictionary.Add("TEIL", new PredefinedFunctions.POF_Substring());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("TEIL");

            functionDictionary.Add("CODE", new PredefinedFunctions.POF_Code());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("CODE");

            functionDictionary.Add("ZEICHEN", new PredefinedFunctions.POF_Char());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("ZEICHEN");

            functionDictionary.Add("WENN", new PredefinedFunctions.POF_If());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add("WENN");

            functionDictionary.Add("UND", new PredefinedFunctions.POF_And());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add("UND");

            functionDictionary.Add("ODER", new PredefinedFunctions.POF_Or());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add("ODER");

            functionDictionary.Add("NICHT", new PredefinedFunctions.POF_Not());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add("NICHT");

            functionDictionary.Add("QUOTIENT", new PredefinedFunctions.POF_Quotient());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("QUOTIENT");

            functionDictionary.Add("REST", new PredefinedFunctions.POF_Modulo());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("REST");

            functionDictionary.Add("GGT", new PredefinedFunctions.POF_GCD());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("GGT");

            functionDictionary.Add("KGV", new PredefinedFunctions.POF_LCM());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("KGV");

            functionDictionary.Add("ABS", new PredefinedFunctions.POF_Abs());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("ABS");

            functionDictionary.Add("ZUFALLSZAHL", new PredefinedFunctions.POF_Random());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("ZUFALLSZAHL");

            functionDictionary.Add("VORZEICHEN", new PredefinedFunctions.POF_Signum());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("VORZEICHEN");

            functionDictionary.Add("/", new PredefinedFunctions.POF_Division());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("/");

            functionDictionary.Add("RUNDEN", new PredefinedFunctions.POF_Round());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("RUNDEN");

            functionDictionary.Add("AUFRUNDEN", new PredefinedFunctions.POF_RoundUp());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("AUFRUNDEN");

            functionDictionary.Add("ABRUNDEN", new PredefinedFunctions.POF_RoundDown());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("ABRUNDEN");

            functionDictionary.Add("GANZZAHL", new PredefinedFunctions.POF_Integer());
            functionTypeDictionary[FUNCTIONTYPE_MATH].Add("GANZZAHL");

            // Comparison operators are filed under the boolean category alongside WENN, UND, ODER
            // and NICHT, so that category lists nine names.
            functionDictionary.Add("<", new PredefinedFunctions.POF_Less());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add("<");

            functionDictionary.Add("<=", new PredefinedFunctions.POF_LessEquals());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add("<=");

            functionDictionary.Add(">", new PredefinedFunctions.POF_Greater());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add(">");

            functionDictionary.Add(">=", new PredefinedFunctions.POF_GreaterEquals());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add(">=");

            functionDictionary.Add("=", new PredefinedFunctions.POF_Equals());
            functionTypeDictionary[FUNCTIONTYPE_BOOL].Add("=");

            // Date and time functions form the fourth category. Every registered name except
            // IDENTITÄT and the area operator ends up in exactly one category.
            functionDictionary.Add("JETZT", new PredefinedFunctions.POF_Now());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("JETZT");

            functionDictionary.Add("HEUTE", new PredefinedFunctions.POF_Today());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("HEUTE");

            functionDictionary.Add("WOCHENTAG", new PredefinedFunctions.POF_DayOfWeek());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("WOCHENTAG");

            functionDictionary.Add("JAHR", new PredefinedFunctions.POF_Year());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("JAHR");

            functionDictionary.Add("MONAT", new PredefinedFunctions.POF_Month());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("MONAT");

            functionDictionary.Add("TAG", new PredefinedFunctions.POF_Day());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("TAG");

            functionDictionary.Add("STUNDE", new PredefinedFunctions.POF_Hour());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("STUNDE");

            functionDictionary.Add("MINUTE", new PredefinedFunctions.POF_Minute());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("MINUTE");

            functionDictionary.Add("SEKUNDE", new PredefinedFunctions.POF_Second());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("SEKUNDE");

            functionDictionary.Add("DATUM", new PredefinedFunctions.POF_Date());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("DATUM");

            functionDictionary.Add("ZEIT", new PredefinedFunctions.POF_Time());
            functionTypeDictionary[FUNCTIONTYPE_DATETIME].Add("ZEIT");

            // LINKS is added last but is still filed under text, so it appears in the text listing
            // with the other string functions.
            functionDictionary.Add("LINKS", new PredefinedFunctions.POF_Left());
            functionTypeDictionary[FUNCTIONTYPE_TEXT].Add("LINKS");
        }

        public IComputableFunction GetFunction(string name_p)
        {
            IComputableFunction function;
            // Returns null rather than throwing for an unknown name, so callers must check the
            // result; e.g. lower-case "summe" is not found.
            if (functionDictionary.TryGetValue(name_p, out function))
                return function;
            else
                return null;
        }

        public IList<string> GetPredefinedFunctionNames(int FunctionType = FUNCTIONTYPE_ALL)
        {
            List<string> functions = new List<string>();
            // Walks every registered name and keeps those found in the requested category list. An
            // unknown category number such as 7 yields an empty list because ContainsKey fails,
            // while FUNCTIONTYPE_BOOL yields the nine boolean names.
            foreach (string name in functionDictionary.Keys)
            {
                if ((FunctionType == FUNCTIONTYPE_ALL) || (functionTypeDictionary.ContainsKey(FunctionType) && functionTypeDictionary[FunctionType].Contains(name)))
                {
                    functions.Add(name);
                }
            }
            return functions;
        }


        private void AddFunctionType(int FunctionType, string function)
        {
            // Throws KeyNotFoundException for a category not created in the constructor, and does
            // not check whether the name is already in the list.
            functionTypeDictionary[FunctionType].Add(function);
        }

    }
}
