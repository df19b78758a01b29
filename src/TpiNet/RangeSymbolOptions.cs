/*
 * Groups a symbol file format, a symbol type and three strings into one value; the strings are
 * stored as text and never parsed or checked here, so every member reads back exactly what was
 * last set.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{

    #region Using directives

    using System;

    #endregion

    /// <summary>
    /// A default-constructed value leaves all three strings null, while the constructor stores
    /// whatever strings it is passed, nulls included.
    /// </summary>
    [Serializable()]
    public struct RangeSymbolOptions
    {
        #region Fields

        private SymbolFileFormat m_fileFormat;
        private SymbolType m_typeOfSymbols;
        private string m_bound1;
        private string m_bound2;
        private string m_customOffset;

        #endregion

        #region Constructor

        /// <summary>
        /// Nothing here orders the bounds: Bound1 may be greater than Bound2, or either may be
        /// empty, and it is kept that way.
        /// </summary>
        public RangeSymbolOptions(SymbolFileFormat format,
                                  SymbolType types,
                                  string rangeBound1,
                                  string rangeBound2,
                                  string symbolOffset)
        {
            m_fileFormat = format;
            m_typeOfSymbols = types;
            m_bound1 = rangeBound1;
            m_bound2 = rangeBound2;
            m_customOffset = symbolOffset;
        }

        #endregion

        #region Properties

        public SymbolFileFormat FileFormat
        {
            get
            {
                return m_fileFormat;
            }
            set
            {
                m_fileFormat = value;
            }
        }
        public SymbolType TypeOfSymbols
        {
            get
            {
                return m_typeOfSymbols;
            }
            set
            {
                m_typeOfSymbols = value;
            }
        }
        public string Bound1
        {
            get
            {
                return m_bound1;
            }
            set
            {
                m_bound1= value;
            }
        }
        public string Bound2
        {
            get
            {
                return m_bound2;
            }
            set
            {
                m_bound2 = value;
            }
        }
        /// <summary>
        /// Kept as a string like the bounds, so no numeric form is applied here and two spellings
        /// of the same number stay distinct values.
        /// </summary>
        public string CustomOffset
        {
            get
            {
                return m_customOffset;
            }
            set
            {
                m_customOffset = value;
            }
        }

        #endregion
    }

}
