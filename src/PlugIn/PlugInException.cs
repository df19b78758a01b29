namespace Zalrotor.LogicAnalyzer.PlugIn
{

    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// General exception that may occur during plug-in operations.  This exception
    /// may (if set) identify the plug-in instance that giving rise to it.
    /// </summary>
    [Serializable()]
    public class PlugInException : System.ApplicationException
    {

        #region Fields

        /// <summary>
        /// Key for the plug-in instance in SerializationInfo. GetObjectData and the deserializing
        /// constructor must use the same string.
        /// </summary>
        private const string InstanceName = "instanceName";
        protected IPlugIn m_plugInInstance;

        #endregion

        #region Construction

        /// <summary>
        /// Create a new instance of the exception with a message.
        /// </summary>
        /// <param name="message">
        /// Message specifying the problem that ocurred.
        /// </param>
        public PlugInException(string message)
            : base(message)
        {
            m_plugInInstance = null;
        }

        /// <summary>
        /// Deserializing constructor.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public PlugInException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads back what GetObjectData wrote. A missing key throws SerializationException,
            // and a null instance comes back as null.
            m_plugInInstance = (IPlugIn)info.GetValue(InstanceName, typeof(IPlugIn));
        }

        #endregion

        #region Serialization Methods

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The base class writes message and stack trace first; the instance is added
            // afterwards under the key read on deserialization.
            info.AddValue(InstanceName, m_plugInInstance, typeof(IPlugIn));
        }

        #endregion

        #region Properties

        /// <summary>
        /// IPlugIn class instance giving rise to this exception.
        /// </summary>
        public IPlugIn PlugInInstance
        {
            get
            {
                return m_plugInInstance;
            }
            set
            {
                m_plugInInstance = value;
            }
        }

        #endregion
    }

}
