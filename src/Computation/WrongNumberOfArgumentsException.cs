using System;
using System.Runtime.Serialization;

namespace Orinoco.Computation
{
    /// <summary>
    /// Tritt auf, wenn die Auswertung nicht fehlerfrei durchgeführt werden kann. Es sind mehrere
    /// Auswertungsalgorithmen denkbar, die jedoch mit unterschiedlichen möglichen Fehlern verbunden sind.
    /// Wenn der Fehler auftritt, kann versucht werden, mit einem anderen Algorithmus zu versuchen, 
    /// eine Auswertung durchzuführen.
    /// </summary>
    [Serializable]
    public class WrongNumberOfArgumentsException : Exception
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public WrongNumberOfArgumentsException() { }

        /// <summary>
        /// Konstruktor mit Fehlermeldung
        /// </summary>
        /// <param name="message">Fehlerbeschreibung</param>
        public WrongNumberOfArgumentsException(string message) : base(message) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="message">Fehlerbeschreibung</param>
        /// <param name="inner">Eine andere Exception, die der Grund für diesen Fehler ist.</param>
        public WrongNumberOfArgumentsException(string message, Exception inner) : base(message, inner) { }
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected WrongNumberOfArgumentsException(
        SerializationInfo info, 
        StreamingContext context) 
            : base(info, context)
        {

        }
    }

}
