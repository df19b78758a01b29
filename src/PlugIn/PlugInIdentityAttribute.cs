namespace Zalrotor.LogicAnalyzer.PlugIn
{

    using System;

    /// <summary>
    /// Provides identity information for a PlugIn class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PlugInIdentityAttribute : System.Attribute
    {

        #region Fields

        /// <summary>
        /// Protected so derived attributes can fill the fields directly.
        /// </summary>
        protected string m_name;
        protected string m_iconFileName;
        protected string m_groupName;
        protected string m_groupIconFileName;

        #endregion

        #region Construction

        /// <summary>
        /// Construct the PlugIn identity with just a name.
        /// </summary>
        /// <param name="name">PlugIn name</param>
        public PlugInIdentityAttribute(string name)
        {
            // Only the name comes through the constructor. The other three start null and are set
            // as named properties, e.g. [PlugInIdentity("Name", GroupName = "Group")]. Null means
            // the value was not given.
            m_name = name;
            m_iconFileName = null;
            m_groupName = null;
            m_groupIconFileName = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// PlugIn name
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
        }

        /// <summary>
        /// PlugIn icon file name
        /// </summary>
        public string IconFileName
        {
            get
            {
                return m_iconFileName;
            }
            set
            {
                m_iconFileName = value;
            }
        }

        /// <summary>
        /// PlugIn group name
        /// </summary>
        public string GroupName
        {
            get
            {
                return m_groupName;
            }
            set
            {
                m_groupName = value;
            }
        }

        /// <summary>
        /// PlugIn group icon file name.  The icon is displayed on the (next-level)
        /// parent node of this PlugIn within the Treeview.
        /// </summary>
        public string GroupIconFileName
        {
            get
            {
                return m_groupIconFileName;
            }
            set
            {
                m_groupIconFileName = value;
            }
        }

        #endregion
    }

}
