namespace Zalrotor.LogicAnalyzer.Common
{

    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when a particular physical trigger resource is needed to
    /// configure the TLA for the current definitions, but the resource is not
    /// free.
    /// </summary>
    [SerializableAttribute]
    public class TlaTriggerResourceException : System.ApplicationException
    {
        #region Fields

        /// <summary>
        /// Keys shared by GetObjectData and the deserializing constructor. Changing either one
        /// breaks reading data written with the old key.
        /// </summary>
        private const string ResourceName = "resource";
        private const string ConflictName = "conflict";

        protected TriggerResource m_resourceType;
        protected TriggerConflict m_conflictType;

        #endregion

        #region Construction

        /// <summary>
        /// Resource and conflict are stored as given alongside the message.
        /// </summary>
        public TlaTriggerResourceException(string message,
                                           TriggerResource resourceType,
                                           TriggerConflict conflictType)
            : base(message)
        {
            m_resourceType = resourceType;
            m_conflictType = conflictType;
        }

        /// <summary>
        /// Deserializing ctor.
        /// </summary>
        public TlaTriggerResourceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Read by the same keys and types that GetObjectData wrote; a missing key throws
            // SerializationException.
            m_resourceType = (TriggerResource)info.GetValue(
                                ResourceName, typeof(TriggerResource));

            m_conflictType = (TriggerConflict)info.GetValue(
                                ConflictName, typeof(TriggerConflict));
        }

        #endregion

        #region Serialization Methods

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data such as the message is written first, then the two values this class adds.
            base.GetObjectData(info, context);
            info.AddValue(ResourceName, m_resourceType, typeof(TriggerResource));
            info.AddValue(ConflictName, m_conflictType, typeof(TriggerConflict));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Specifies which resource was found to be in use
        /// when configuring the TLA.
        /// </summary>
        public TriggerResource ResourceType
        {
            get
            {
                return m_resourceType;
            }
        }

        /// <summary>
        /// Provides more specific information about the
        /// trigger conflict that resulted from trying to
        /// configure the TLA with currently defined resources.
        /// </summary>
        public TriggerConflict ConflictType
        {
            get
            {
                return m_conflictType;
            }
        }

        #endregion
    }

}
