using System.Collections.Generic;

namespace Orinoco.Components.ConnectorRules
{
    /// <summary>
    /// Checks whether a connection is allowed to be created or not
    /// </summary>
    public interface IConnectorRule
    {
        /// <summary>
        /// Returns whether the connector may be created, given the existing components and
        /// connectors.
        /// </summary>
        bool IsAllowed(OrinocoConnector connectorToCheck, List<OrinocoComponent> Components, List<OrinocoConnector> Connectors);         
    }
}
