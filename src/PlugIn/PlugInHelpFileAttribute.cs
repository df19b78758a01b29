namespace Zalrotor.LogicAnalyzer.PlugIn
{

    using System;

    /// <summary>
    /// I am a way to identify a plug-in help file.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Class)]
    public class PlugInHelpFileAttribute : Attribute
    {

        #region Fields

        /// <summary>
        /// Protected so derived attributes can fill the fields directly.
        /// </summary>
        protected string m_fileName;
        protected string m_menuText;

        #endregion

        #region Construction

        /// <summary>
        /// Construct a new help file attribute.
        /// </summary>
        /// <param name="fileName">Name of the help file that the plug-in is attributed to</param>
        /// <param name="menuText">Text that is displayed in menus when referring to the help file that the plug-in is attributed to.</param>
        public PlugInHelpFileAttribute(string fileName, string menuText)
        {
            // Both values are stored as given, null and empty included. There are no setters, so
            // an attribute use must pass both values to the constructor.
            m_fileName = fileName;
            m_menuText = menuText;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Name of the help file.
        /// </summary>
        public string HelpFileName
        {
            get { return m_fileName; }
        }

        /// <summary>
        /// Text that is displayed in menus when referring to the help file
        /// to which the plug-in is attributed.
        /// </summary>
        public string MenuText
        {
            get { return m_menuText; }
        }

        #endregion
    }

}
