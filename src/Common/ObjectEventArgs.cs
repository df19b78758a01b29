namespace Zalrotor.LogicAnalyzer.Common
{
    #region Namespaces

    using System;
    #endregion

    /// <summary>
    /// Provides information about an RemoteEventOccurred event.
    /// </summary>
    [SerializableAttribute]
    public class ObjectEventArgs : EventArgs
    {
        #region Fields

        protected object m_source;
        #endregion

        #region Construction

        /// <summary>
        /// Construct the event args with the given source object.
        /// </summary>
        /// <param name="sourceObject">Source object of the event.</param>
        public ObjectEventArgs(object sourceObject)
        {
            // Stored as given, null included. The class is serializable and not remotable, so
            // remoting passes a copy, and Source must then be serializable or remotable too.
            m_source = sourceObject;
        }        
        #endregion

        #region Properties

        /// <summary>
        /// Source object.
        /// </summary>
        public object Source
        {
            get
            {
                return m_source;
            }
        }

        #endregion
    }
}
