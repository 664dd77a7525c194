/*
 * A connector rule that lets each CompFunction be the output side of at most one connector.
 * IsAllowed starts from the candidate's output component and walks the existing connectors whose
 * output is a CompFunction. It returns false as soon as one repeats. Candidates whose output is
 * not exactly a CompFunction are always allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Orinoco.Components.ConnectorRules
{
    [Serializable()]
    public class FunctionOutRule : IConnectorRule
    {
        public bool IsAllowed(OrinocoConnector connectorToCheck, List<OrinocoComponent> Components, List<OrinocoConnector> Connectors)
        {
            List<CompFunction> Funcs = new List<CompFunction>();
            if (connectorToCheck.ComponentOut.GetType() == typeof(CompFunction))
                Funcs.Add((CompFunction)connectorToCheck.ComponentOut);
            else return true;


            foreach (OrinocoConnector c in Connectors)
            {
                if (c.ComponentOut.GetType() == typeof(CompFunction))
                {
                    if (Funcs.Contains<OrinocoComponent>(c.ComponentOut))
                    {
                        return false;
                    }
                    else
                        Funcs.Add((CompFunction)c.ComponentOut);
                }
            }
            return true;
        }
    }
}
