/*
 * A plain Exception subclass with the standard constructors. POF_If catches it around GetBoolValue
 * and turns it into an error value, so the exception does not reach the caller.
 */
using System;
using System.Runtime.Serialization;

namespace Orinoco.Computation
{
    [Serializable]
    public class DatatypeNotAvailableEcxeption : Exception
    {
        public DatatypeNotAvailableEcxeption() { }
        public DatatypeNotAvailableEcxeption(string message) : base(message) { }
        public DatatypeNotAvailableEcxeption(string message, Exception inner) : base(message, inner) { }
        protected DatatypeNotAvailableEcxeption(
          SerializationInfo info,
          StreamingContext context)
          : base(info, context)
        { }
    }
}
