/*
 * Pairs a signed 64-bit offset with a CompareRelativeValue; both are settable with no checks, so
 * any long, negative or zero, is kept as given.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{

    #region Using directives

    using System;

    #endregion

    /// <summary>
    /// Being a mutable struct, changing Offset on a copy, such as one returned by a property,
    /// leaves the source value untouched.
    /// </summary>
    [Serializable()]
    public struct ComparePoint
    {
        #region Fields

        private long m_offset;
        private CompareRelativeValue m_relativeTo;

        #endregion

        #region Constructor

        public ComparePoint(long offset, CompareRelativeValue relative)
        {
            m_offset = offset;
            m_relativeTo = relative;
        }

        #endregion

        #region Properties

        public Int64 Offset
        {
            get
            {
                return m_offset;
            }
            set
            {
                m_offset = value;
            }
        }

        public CompareRelativeValue RelativeTo
        {
            get
            {
                return m_relativeTo;
            }
            set
            {
                m_relativeTo = value;
            }
        }

        #endregion
    }
}
