using System;
using System.Collections.Generic;

namespace Orinoco.Computation
{
    /**
     * Stack-overflow-Schutz für rekursive Aufrufe.
     * 
     * Bei jedem Aufruf wird AddCall mit einer Beschreibung des Aufrufs aufgerufen; die zurückgegebene
     * Kennung wird nach Ablauf mit RemoveCall wieder entfernt.
     * 
     * Ist die maximale Verschachtelungstiefe (Standardwert: 100000) erreicht, so wird eine NestingException geworfen.
     **/
    public class StackMonitor
    {
        /**
         * Speichert die maximale Verschachtelungstiefe
         */
        private int maxNesting;

        /**
         * Aktuelle Tiefe der Verschachtelung.
         */
        private int CallCounter;

        /**
         * Synchronisierung.
         */
        private Object Lock;

        /**
         * Getter- und Setter-Methode von maxNesting
         */
        public int MaxNestingDepth
        {
            get
            {
                return maxNesting;
            }

            set
            {
                if (value <= 0)
                {
                    throw new ArgumentException();
                }
                else
                {
                    this.maxNesting = value;
                }
            }
        }

        /**
         * Speichert die registrierten Aufrufe unter ihrer Kennung.
         */
        Dictionary<int,string> stack = new Dictionary<int, string>();

        /**
         * Konstructor
         * 
         * @params MaxNestingDepth_p legt die maximale Verschachtelungstiefe fest
         */
        public StackMonitor(int MaxNestingDepth_p = 100000)
        {
            maxNesting = MaxNestingDepth_p;
            CallCounter = 0;
            Lock = new object();
        }

        /**
         * Registriert einen Aufruf.
         * Wenn der Grenzwert der Verschachtelungstiefe erreicht ist, so wird ein NestingException geworfen.
         * 
         * @param call_p Beschreibung des Aufrufs
         * @return Kennung des Aufrufs
         */
        public int AddCall(String call_p)
        {
            // Locked because several computation threads can share one monitor.
            lock (Lock)
            {
                // The id is the depth at the time of the call.
                int i = CallCounter;
                // Calls are refused once the limit is reached: with limit 3, ids 0, 1, 2 are
                // handed out and the fourth call throws.
                if (CallCounter >= maxNesting)
                {
                    throw new NestingException("Aufruf von " + call_p + " überschreitet die maximale Verschachtelungstiefe");
                }
                else
                {
                    System.Console.WriteLine("Nesting: " + CallCounter);
                    // Add throws if the id is already in use.
                    stack.Add(CallCounter, call_p);
                    CallCounter++;
                    return i;
                }
            }
        }

        /**
         * Entfernt den Aufruf mit der übergebenen Kennung.
         */
        public void RemoveCall(int id_p)
        {
            lock (Lock)
            {
                // An unknown id is ignored; a removed call lowers the depth again.
                if (stack.Remove(id_p))
                {
                    CallCounter--;
                }
            }
        }

    }
}
