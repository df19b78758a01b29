namespace Zalrotor.LogicAnalyzer.Serial
{

    using System;

    /// <summary>
    /// Description of a group of bits.
    /// </summary>
    [Serializable()]
    public struct GroupDefinition
    {

        #region Fields

        //
        // **WARNING** Make sure to modify ISerialGroup.Definition
        //             if a member is added, as well as the ctor and any
        //             other place needed.
        //

        private string m_name;
        /// <summary>
        /// The name, the special flag and the bits are stored as given, with no checks; only the
        /// symbol file is normalised.
        /// </summary>
        private String m_symbolFile;
        private bool m_isSpecial;
        private int[] m_bits;

        #endregion

        #region Properties

        /// <summary>
        /// The name of this group.
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
        }

        /// <summary>
        /// The full path to the symbol file for this group.
        /// </summary>
        public String SymbolFile
        {
            get
            {
                return m_symbolFile;
            }
        }

        /// <summary>
        /// Whether this group is a 'special' group.
        /// </summary>
        public bool IsSpecialGroup
        {
            get
            {
                return m_isSpecial;
            }
        }

        /// <summary>
        /// The collection of bits in this group.
        /// </summary>
        public Int32[] Bits
        {
            get
            {
                // A copy is returned, so callers cannot change the stored bits through this
                // property.
                return (Int32[])m_bits.Clone();
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// Construct a new GroupDefinition with the given values.
        /// </summary>
        /// <param name="name">The name of the group. Must not be empty or null.</param>
        /// <param name="isSpecialGroup">
        /// True if the group is a 'special' group, according to the protocol, otherwise false.
        /// </param>
        /// <param name="bits">A (ascending) ordered array of bit numbers belonging to this group.</param>
        public GroupDefinition(string name, bool isSpecialGroup, int[] bits)
        {
            m_name = name;
            m_isSpecial = isSpecialGroup;
            // The caller's array is kept, not copied, so later changes to it still show through
            // Bits.
            m_bits = bits;
            // Matches the other constructor's null handling, so SymbolFile is never null after
            // either constructor and callers can test for empty.
            m_symbolFile = String.Empty;
        }

        /// <summary>
        /// Construct a new GroupDefinition with the given values.
        /// </summary>
        /// <param name="name">The name of the group. Must not be empty or null.</param>
        /// <param name="symbolFile">
        /// The name of the symbol file for this group. If no symbol file is being
        /// used, <code>null</code> can be passed.
        /// </param>
        /// <param name="isSpecialGroup">
        /// True if the group is a 'special' group, according to the protocol, otherwise false.
        /// </param>
        /// <param name="bits">A (ascending) ordered array of bit numbers belonging to this group.</param>
        public GroupDefinition(string name, string symbolFile, bool isSpecialGroup, int[] bits)
        {
            m_name = name;
            m_isSpecial = isSpecialGroup;
            m_bits = bits;

            // A null symbol file means none is used and is stored as empty.
            m_symbolFile = (symbolFile == null ? String.Empty : symbolFile);
        }

        #endregion
    }

}
