using System;
using System.Collections.Generic;

namespace Orinoco.Components.ConnectorRules
{
    /// <summary>
    /// Ein Verteiler nimmt genau einen eingehenden Datenfluss an und gibt ihn an viele weiter.
    /// </summary>
    [Serializable()]
    public class DistributorHasOneInputRule : IConnectorRule
    {
        #region IConnectorRule Members

        public bool IsAllowed(OrinocoConnector connectorToCheck, List<OrinocoComponent> Components, List<OrinocoConnector> Connectors)
        {
            if (connectorToCheck.ComponentIn.GetType() != typeof(CompDistributor))
                return true;

            foreach (OrinocoConnector c in Connectors)
            {
                if (c.ComponentIn == connectorToCheck.ComponentIn)
                    return false;
            }
            return true;
        }

        #endregion
    }
}
