using System;
using System.Runtime.Serialization;

namespace Orinoco.Computation
{
    /**
     * Wird geworfen, wenn eine Funktion zur Berechnung verwendet wird, die nicht bekannt ist.
     */
    [Serializable()]
    public class UnknownFunctionException : Exception
    {
        /// <summary>
        /// Without a message, the dialog shows its generic text.
        /// </summary>
        public UnknownFunctionException()
        {
        }

        /**
         * @param message Fehlermeldung
         */
        public UnknownFunctionException(string message)
            : base(message)
        {
        }

        /**
         * @param message Fehlermeldung
         * @param inner innere Exception
         */
        public UnknownFunctionException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UnknownFunctionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
