namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;
    using Zalrotor.LogicAnalyzer.Common;

    /// <summary> Specifies the actions to be taken on a digital value to lookup Symbol name equivalent
    /// under specific criteria for a single digital value. This enumeration makes no attempt to
    /// exhaustively enumerate the possibilities for all digital values associated with a given
    /// ISymbolFile.  That exhaustive lookup can be handled by the external user if so desired.
    /// Performing a second lookup for a maximum length in each symbol file containing a valid
    /// match will provide a complete enumeration. </summary>
    [Serializable]
    public enum ValueToSymbolLookupType
    {
        /// <summary> Value must be equal to be the part of the span of a symbol. </summary>
        Coverage,
        /// <summary> Value must equal exactly the address of a symbol. </summary>
        Exact,
        /// <summary> Closest symbol is chosen that is less than address and smaller in magnitude than
        /// any other possible symbols under search. </summary>
        Nearest
    }

    /// <summary> Selects how to match names when searching for a symbol in a symbol file. </summary>
    [Serializable]
    public enum SymbolNameMatchType
    {
        /// <summary> Name must equal exactly. </summary>
        Exact,
        /// <summary> Name contains specified target string to match. </summary>
        Partial,
        /// <summary> Name begins with same letters and characters as those in the specified target
        /// string. </summary>
        Prefix,
        /// <summary> Name does not contain specified target string to match. </summary>
        NoMatch
    }

    /// <summary> Specifies the format of a symbol file. </summary>
    /// <remarks> Not all formats are supported on all mainframe types.  See product specification for
    /// supported types. </remarks>
    [Serializable]
    public enum SymbolFileFormat : byte
    {
        /// <summary> Automatically detect. </summary>
        AutoFormat,
        /// <summary> Zalrotor symbol file. </summary>
        TSF,
        /// <summary> Common Object File Format. </summary>
        COFF,
        /// <summary> Executable and Linkable Format. </summary>
        ELF,
        /// <summary> IEEE Std 695-1990 .LOD object file format. </summary>
        IEEE695,
        /// <summary> OMF86 object module for 8086 processor. </summary>
        OMF86,
        /// <summary> OMF286 object module for 286 processor. </summary>
        OMF286,
        /// <summary> OMF386 object module for 386 processor. </summary>
        OMF386,
        /// <summary> OMF51 object module for 8051 processor. </summary>
        OMF51,
        /// <summary> OMF166 object module for 166 processor. </summary>
        OMF166
    }

    /// <summary> Values that represent Symbol types. </summary>
    [Serializable]
    [Flags]
    public enum SymbolType : byte
    {
        /// <summary> All symbols. </summary>
        AllSymbols = 0x00,
        /// <summary> Functions. </summary>
        Functions = 0x01,
        /// <summary> Variables. </summary>
        Variables = 0x02,
        /// <summary> Source code. </summary>
        SourceCode = 0x03,
        /// <summary> Colors. </summary>
        Colors = 0x04
    } ;

    /// <summary> This interface provides the linking between a specified symbol file and the digital
    /// data acquired from a module. </summary>
    /// <remarks> A symbol file contains details of the signal references in the user's code that is
    /// running on the target system. Not all formats are supported on all Mainframe types.  For more
    /// details, consult product specifications.  Note that the Symbol File format ".lod" is also
    /// known as IEEE695. </remarks>
    public interface ISymbolFile : IValidity
    {
        /// <value> Gets the full path specifying the file locating this symbol file. </value>
        string FilePath { get; }

        /// <value> Gets or sets a flag, which if 'true', prevents the system from unloading this ISymbolFile;
        /// otherwise the system is allowed to unload. </value>
        bool IsPreventingUnload { get; set; }

        /// <value> Gets a flag, 'true' if and only if the symbol file is  a reference containing pattern
        /// data. </value>
        bool IsPatternFile { get; }

        /// <value> Gets the symbol file radix. </value>
        GroupRadix SymbolRadix { get; }

        /// <summary> Returns the Symbol matching a specified value. </summary>
        /// <remarks> Search operations herein pertain to the numeric value of the specified address, and
        /// are irrespective of trigger sequence level logic equivalencies. </remarks>
        /// <param name="value"> Address value, in byte, of the symbol to be looked up. </param>
        /// <returns> A string containing the lookup. </returns>
        string Translate(int value);

        /// <summary> 1) Same as the previous method, but allows a pre-prescribed maximum character length to
        /// be specified. 2) For a given address, maxSymbolLength equal to zero will perform a
        /// lookup in each pattern file.  Lookups that succeed return the symbol name, and the offset in
        /// bytes from the start of the symbol function or region that satisfies the lookup criteria.
        /// If this ISymbolService object is a pattern file, and if value given is equal to a function
        /// start address, then the symbol name will be returned without further checking for
        /// withstanding matches; otherwise all additional pattern files will be also examined for
        /// further matches. </summary>
        /// <remarks> Character lengths that are exceeded in a lookup will have the equivalent string of
        /// value in hexadecimal format as a subordinate of the string result.  The numeric value of
        /// the address referenced in the subordinate is the Scaled Value (e.g., a value divided by
        /// some offset, such as the word length of a memory map). Because the magnitude of the
        /// scaling can approximate the value of the lookup, a symbol name may be missing in the
        /// result of a lookup; however it will have performed a scaling operation. </remarks>
        /// <param name="value">            Address value, in byte, of the symbol to be looked up. </param>
        /// <param name="maxSymbolLength"> Maximum character length of the symbol to be looked up. </param>
        /// <returns> If maxSymbolLength is equal to zero, return the symbol name, the length between the
        /// lookup and the symbol name, and the option flags of the match array. Otherwise, return the
        /// symbol name followed by the offset from the start of the symbol function. </returns>
        string Translate(int value, int maxSymbolLength);

        /// <summary> Query the number of symbols of a specified type. </summary>
        /// <param name="type"> Symbol type.  See SymbolType enumeration. </param>
        /// <returns> the number of symbolic entries of a given type. </returns>
        long NumSymbols(SymbolType type);

        /// <summary> Occurs when symbols are Reloaded. </summary>
        event EventHandler Reloaded;
    }
}
