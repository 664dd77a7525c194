/*
 * A plain Exception subclass carrying a message and an optional inner exception, with the four
 * standard constructors so it serializes like its base type.
 */
using System;
using System.Runtime.Serialization;

namespace Orinoco.Computation
{
    [Serializable]
    public class CycleEcxeption : Exception
    {
        public CycleEcxeption() { }
        public CycleEcxeption(string message) : base(message) { }
        public CycleEcxeption(string message, Exception inner) : base(message, inner) { }
        protected CycleEcxeption(
          SerializationInfo info,
          StreamingContext context)
          : base(info, context)
        { }
    }
}
