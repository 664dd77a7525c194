/*
 * A connector rule that lets each CompOutput receive at most one connector. Starting from the
 * candidate's input component, IsAllowed walks the existing connectors and returns false once a
 * CompOutput appears twice as ComponentIn. Candidates not ending in a CompOutput pass unchecked,
 * and the exact type comparison means subclasses are not counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Orinoco.Components.ConnectorRules
{
    [Serializable()]
    public class OutputRule : IConnectorRule
    {
        #region IConnectorRule Members

        public bool IsAllowed(OrinocoConnector connectorToCheck, List<OrinocoComponent> Components, List<OrinocoConnector> Connectors)
        {
            List<CompOutput> Outs = new List<CompOutput>();
            if (connectorToCheck.ComponentIn.GetType() == typeof(CompOutput))
                Outs.Add((CompOutput)connectorToCheck.ComponentIn);
            else return true;


            foreach (OrinocoConnector c in Connectors)
            {
                if (c.ComponentIn.GetType() == typeof(CompOutput))
                {
                    if (Outs.Contains<OrinocoComponent>(c.ComponentIn))
                    {
                        return false;
                    }
                    else
                        Outs.Add((CompOutput)c.ComponentIn);
                }
            }
            return true;
        }

        #endregion
    }
}
