namespace Zalrotor.LogicAnalyzer.PlugIn
{

    using System;

    /// <summary>
    /// An attribute used to identify a plug-in's instantiation
    /// behaviour.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Class)]
    public class PlugInInstantiationAttribute : System.Attribute
    {

        #region Fields

        protected bool m_isSingleInstance;        // Whether only one instance is ever allowed.
        protected bool m_autoCreate;              // Whether the instance is created 
                                                  // automatically when a new trace file is opened,
                                                  // or created only when requested. 
        protected bool m_alwaysInstantiate;       // Whether to always instantiate this plug-in, 
                                                  // regardless of PE/LE/LP usage check against 
                                                  // installation profile in use.

        #endregion

        #region Construction

        /// <summary>
        /// Construct a new instantiation atribute.
        /// </summary>
        /// <param name="isSingleInstance">Whether the plug-in allows only one instance</param>
        /// <param name="autoCreate">
        /// Whether the 'single instance' plug-in is loaded as soon as the application
        /// starts and remains loaded even over trace file closings, or whether it is
        /// only created when the application requests it.  Note that this parameter
        /// is ignored for non-single instance plug-ins as they are only ever opened
        /// on request.
        /// </param>
        public PlugInInstantiationAttribute(bool isSingleInstance, bool autoCreate)
        {
            // m_alwaysInstantiate is not a constructor argument. It stays false unless
            // IsAlwaysInstantiated is set as a named property in the attribute use.
            m_isSingleInstance = isSingleInstance;
            m_autoCreate = autoCreate;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether the plug-in allows only one instance.
        /// </summary>
        public bool IsSingleInstance
        {
            get { return m_isSingleInstance; }
        }

        /// <summary>
        /// Whether the 'single instance' plug-in is loaded as soon as the application
        /// starts and remains loaded even over trace file closings, or whether it is
        /// only created when the application requests it.  Note that this parameter
        /// violates intuitiveness in that plug-ins configured with 'multiple instances'
        /// always return <code>false</code> for this property, meaning that
        /// non-single instance plug-ins are only created when the application requests them.
        /// </summary>
        public bool IsInstantiatedAtStartup
        {
            // Returns autoCreate as stored, which setting IsAlwaysInstantiated to true will have
            // forced on, for single instance plug-ins only.
            get { return m_isSingleInstance && m_autoCreate; }
        }

        /// <summary>
        /// Whether to always instantiate the plug-in, regardless of PE/LE/LP usage
        /// check against installation profiel in use.
        /// </summary>
        public bool IsAlwaysInstantiated
        {
            get { return m_alwaysInstantiate; }
            set
            {
                m_alwaysInstantiate = value; 
                // Always instantiating implies creation at startup, so autoCreate is forced on.
                // Named properties are applied after the constructor, so this overrides a false
                // autoCreate argument. Setting false leaves autoCreate unchanged.
                if(value) 
                {
                    m_autoCreate = true;
                }
            }
        }

        #endregion
    }

}
