namespace Zalrotor.LogicAnalyzer.TpiNet
{
    #region Using directives
    using System;
    using System.Collections;
    using System.Runtime.Remoting;
    #endregion

    /// <summary>
    /// Applies a remoting config file and gets proxies for the well-known client types it registers.
    /// </summary>
    public class RemoteConfigFileHelper
    {
        #region Fields
        private IDictionary m_wellKnownTypes;
        #endregion

        #region Construction
        /// <summary>
        /// Initializes the class from a config file.
        /// </summary>
        /// <param name="configFileName">Configuration file name</param>
        public RemoteConfigFileHelper(string configFileName)
        {
            // Configure applies to the whole AppDomain. The loop then collects every well-known
            // client type registered so far, not only those from this file.
            m_wellKnownTypes = new Hashtable();

            // Parse the config file.
            RemotingConfiguration.Configure(configFileName, false);

            // Store the list of registered types.
            foreach (WellKnownClientTypeEntry entry in RemotingConfiguration.GetRegisteredWellKnownClientTypes())
            {
                if (entry != null && entry.ObjectType != null)
                {
                    m_wellKnownTypes.Add(entry.ObjectType, entry);
                }
            }

        }
        #endregion

        #region External Methods

        public object ActivatorGetObject(Type obType)
        {
            // The Hashtable gives null for an unknown key, so an unregistered type returns null
            // rather than throwing.
            WellKnownClientTypeEntry entry = (WellKnownClientTypeEntry)this.m_wellKnownTypes[obType];

            if (entry == null)
            {
                return null;
            }

            // GetObject only builds a proxy, so connection errors show up at the first member
            // call.
            return (System.Activator.GetObject(obType, entry.ObjectUrl));
        }
        #endregion
    }

}
