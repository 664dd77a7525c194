/*
 * Runs each evaluation of an output component on its own large-stack thread and keeps those
 * threads in a list. The caller can abort them all and wait, or ask whether any is still running.
 * Finished threads are pruned only when a new computation starts.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Orinoco.Components;

namespace Orinoco.Computation
{
    public class CompuationThreadPool
    {
        private List<Thread> ThreadList = new List<Thread>();

        public void StartComputation(TextBox outputTextbox_p, CompOutput outputComponent_p, IDictionary<string, string> inputVariables_p, IList<OrinocoConnector> functionConnectors_p, Button computeButton_p, int Visualization_p = 0)
        {
            // The connectors must be a List<OrinocoConnector>; the as-cast passes null for any
            // other IList implementation.
            EvaluationTree tree  = new EvaluationTree(outputComponent_p, functionConnectors_p as List<OrinocoConnector>, inputVariables_p, Visualization_p);

            ComputationThread calc = new ComputationThread(tree, computeButton_p, outputTextbox_p);

            // Each computation gets a 512 MB stack (1024 * 1024 * 512 bytes), so that a recursion
            // reaches the StackMonitor limit of 100000 calls before the stack overflows.
            Thread thread = new Thread(new ThreadStart(calc.StartComputation), 1024 * 1024 * 512);

            // Finished threads leave the list before a new one is added.
            ThreadList.RemoveAll(t => !t.IsAlive);
            ThreadList.Add(thread);

            thread.Start();
        }

        public void AbortAll()
        {
            foreach (Thread thread in ThreadList)
            {
                // Abort raises ThreadAbortException in each thread. The loop below then spins,
                // yielding with Sleep(0), until every thread has ended, so this call blocks its
                // caller for that time.
                thread.Abort();
            }

            bool threadsRun = true;

            while (threadsRun)
            {
                threadsRun = false;
                foreach (Thread thread in ThreadList)
                {
                    if (thread.IsAlive)
                    {
                        threadsRun = true;
                    }
                }

                Thread.Sleep(0);
            }
        }

        public bool ThreadsRunning()
        {
            bool threadsRunning = false;
            foreach (Thread thread in ThreadList)
            {
                if (thread.IsAlive)
                {
                    threadsRunning = true;
                }
            }
            // False when the list is empty.
            return threadsRunning;
        }
    }
}
