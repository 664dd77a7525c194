/*
 * A serializable exception with the standard constructor set: none, a message, a message with an
 * inner exception, and the serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Orinoco.Computation
{
	[Serializable]
	public class NestingException : Exception
	{
		public NestingException()
		{
		}

		public NestingException(string message)
			:base(message)
		{
		}

		public NestingException(string message, Exception inner)
			:base(message, inner)
		{
		}

		protected NestingException(
			SerializationInfo info,
			StreamingContext context)
			:base(info, context)
		{
		}
	}
}
