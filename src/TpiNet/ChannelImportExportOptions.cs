/*
 * Bundles a field delimiter with six on/off flags into one value; every member is a plain get/set
 * over its own field, with no checks and no member affecting another, so the struct only carries
 * the choices from caller to callee.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{

    #region Using directives

    using System;

    #endregion

    /// <summary>
    /// As a struct it is copied whole on assignment, so setting a property on a copy leaves the
    /// original unchanged; new ChannelImportExportOptions() gives every flag false and the
    /// delimiter its zero enum value.
    /// </summary>
    [Serializable()]
    public struct ChannelImportExportOptions
    {
        #region Fields

        private FieldDelimiter m_delimiter;
        private bool m_userName;
        private bool m_polarity;
        private bool m_threshold;
        private bool m_compare;
        private bool m_groupInfo;
        private bool m_autoDetect;

        #endregion

        #region Constructor

        /// <summary>
        /// The six bool parameters follow the field order; since they share a type, swapping two
        /// arguments still compiles and silently sets the wrong options.
        /// </summary>
        public ChannelImportExportOptions(FieldDelimiter delimiter,
                                          bool userName,
                                          bool polarity,
                                          bool threshold,
                                          bool compare,
                                          bool groupInfo,
                                          bool autoDetect)
        {
            m_delimiter = delimiter;
            m_userName = userName;
            m_polarity = polarity;
            m_threshold = threshold;
            m_compare = compare;
            m_groupInfo = groupInfo;
            m_autoDetect = autoDetect;
        }
        #endregion

        #region Property

        public FieldDelimiter Delimiter 
        {
            get 
            {
                return m_delimiter;
            }
            // Any FieldDelimiter value is accepted, including one cast from an integer that names
            // no member of the enum.
            set 
            {
                m_delimiter = value;
            }
        }

        public bool UserName
        {
            get 
            {
                return m_userName;
            }
            set 
            {
                m_userName = value;
            }
        }
        
        public bool Polarity
        {
            get 
            {
                return m_polarity;
            }
            set 
            {
                m_polarity = value;
            }
        }
        
        public bool Threshold
        {
            get 
            {
                return m_threshold;
            }
            set 
            {
                m_threshold = value;
            }
        }
        
        public bool Compare
        {
            get 
            {
                return m_compare;
            }
            set 
            {
                m_compare = value;
            }
        }
        
        public bool GroupInfo
        {
            get 
            {
                return m_groupInfo;
            }
            set 
            {
                m_groupInfo = value;
            }
        }
        
        public bool AutoDetect
        {
            get 
            {
                return m_autoDetect;
            }
            // Setting this leaves the other flags as they are; no member here ties them together.
            set 
            {
                m_autoDetect = value;
            }
        }

        #endregion
    }
}
