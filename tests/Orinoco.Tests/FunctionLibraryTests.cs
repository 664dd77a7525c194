/*
 * Checks FunctionProvider's predefined functions by name, each case giving the arguments as
 * strings and the expected result as the last string. Truth values are written WAHR and FALSCH,
 * and numbers use a decimal comma. Wrong arguments give the text Fehler rather than an exception,
 * and the new functions are listed in their categories.
 */
using System.Linq;
using Orinoco.Computation;
using Xunit;

namespace Orinoco.Tests
{
    public class FunctionLibraryTests
    {
        /// <summary>Looks the function up by name and computes it, as EvaluationTree does.</summary>
        static string Call(string name, params string[] args)
        {
            // Each argument becomes an OrinocoValue built from its string, as if typed into a
            // dialog, and the result is compared in its string form.
            return FunctionProvider.Instance.GetFunction(name).Compute(args.Select(a => new OrinocoValue(a)).ToList()).ToString();
        }

        [Theory]
        [InlineData("KLEIN", "ABc", "abc")]
        [InlineData("UND", "WAHR", "WAHR", "WAHR")]
        [InlineData("UND", "WAHR", "FALSCH", "FALSCH")]
        [InlineData("GGT", "12", "18", "6")]
        [InlineData("<=", "2", "2", "WAHR")]
        [InlineData("<=", "3", "2", "FALSCH")]
        [InlineData("TAG", "45366", "15")]
        [InlineData("SUMME", "1,5", "2", "3,5")]
        [InlineData("GROSS", "abc", "ABC")]
        [InlineData("ODER", "FALSCH", "WAHR", "WAHR")]
        [InlineData("MONAT", "45366", "3")]
        [InlineData("IDENTITÄT", "x", "x")]
        [InlineData("STUNDE", "45000,541666666666664", "13")]
        [InlineData("SEKUNDE", "0,0001273148148148148", "11")]
        [InlineData("AUFRUNDEN", "1,1", "2", "1,1")]
        public void FunctionComputesItsResult(string name, params string[] argsAndResult)
        {
            // The last string is the expected result, and all the strings before it are the
            // arguments.
            Assert.Equal(argsAndResult.Last(), Call(name, argsAndResult.Take(argsAndResult.Length - 1).ToArray()));
        }

        [Theory]
        [InlineData("UND", "WAHR", "x")]
        [InlineData("GGT", "1,5", "3")]
        [InlineData("<=", "a", "2")]
        [InlineData("TAG", "x")]
        [InlineData("KLEIN", "a", "b")]
        [InlineData("SUMME", "1", "x")]
        [InlineData("LINKS", "abc", "-1")]
        public void WrongArgumentGivesError(string name, params string[] args)
        {
            // A non-number, a fractional GGT argument, a negative LINKS count or an extra KLEIN
            // argument all give Fehler.
            Assert.Equal("Fehler", Call(name, args));
        }

        [Fact]
        public void NewFunctionsAreListedInTheirCategory()
        {
            FunctionProvider provider = FunctionProvider.Instance;
            // Each new function is listed under its category constant.
            Assert.Contains("KLEIN", provider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_TEXT));
            Assert.Contains("UND", provider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_BOOL));
            Assert.Contains("GGT", provider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_MATH));
            Assert.Contains("TAG", provider.GetPredefinedFunctionNames(FunctionProvider.FUNCTIONTYPE_DATETIME));
        }
    }
}
