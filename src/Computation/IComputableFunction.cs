using System.Collections.Generic;

namespace Orinoco.Computation
{
    /// <summary>
    /// Is used by EvaluationTree to get certain information about the function.
    /// </summary>
    public interface IComputableFunction
    {
        /// <summary>
        /// Calculates the result of the function. The arguments are to be placed in the list in the correct order.
        /// </summary>
        /// <param name="arguments_p">List of arguments.</param>
        /// <returns>The result after calculation.</returns>
        OrinocoValue Compute(List<OrinocoValue> arguments_p);
        /// <summary>
        /// Get name of a function.
        /// </summary>
        /// <returns>Name of the function.</returns>
        string GetFunctionName();
        /// <summary>
        /// Get the number of the arguments.
        /// </summary>
        /// <returns>Number of arguments.</returns>
        int GetNumOfArguments();
        /// <summary>
        /// Get the description of the function.
        /// </summary>
        /// <returns>Description of the function.</returns>
        string GetDescription();
        /// <summary>
        /// Get a list with all arguments names.
        /// </summary>
        /// <returns>List of argument names.</returns>
        IList<string> GetArgumentNames();
        /// <summary>
        /// Get a dictionary with all arguments descriptions. 
        /// The value is the description of the argument in the key.
        /// Only the name of the argument must be in the key (without '$')
        /// </summary>
        /// <returns>Dictionary of argument names and their descriptions.</returns>
        IDictionary<string,string> GetArgumentsDescriptions();
    }
}
