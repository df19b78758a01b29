namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> How a search clause evaluates its events. </summary>
    [Serializable]
    public enum SearchClauseTestCondition : byte
    {
        /// <summary> Present. </summary>
        Present,
        /// <summary> Not present. </summary>
        NotPresent,
        /// <summary> Entering. </summary>
        Entering,
        /// <summary> Leaving. </summary>
        Leaving,
        /// <summary> Present for greater than. </summary>
        PresentGreaterThan,
        /// <summary> Present for greater than or equal to. </summary>
        PresentGreaterThanOrEqual,
        /// <summary> Present for less than. </summary>
        PresentLessThan,
        /// <summary> Present for less than or equal to. </summary>
        PresentLessThanOrEqual,
        /// <summary> Present for a duration. </summary>
        PresentFor,
        /// <summary> Not present for a duration. </summary>
        NotPresentFor
    }

    /// <summary> Set of data to be searched. </summary>
    [Serializable]
    public enum SearchDataSet : byte
    {
        /// <summary> Main acquisition. </summary>
        Main,
        /// <summary> MagniVu acquisition. </summary>
        MagniVu
    }

    /// <summary> Reasons for a search service exception. </summary>
    [Serializable]
    public enum SearchServiceExceptionReason : byte
    {
        /// <summary>
        /// Values are serialized as bytes, so reordering or inserting members changes the meaning
        /// of stored values; add new reasons only at the end, just before NUM_MESSAGES.
        /// </summary>
        SearchServiceAcquisitionDataNotPresent,
        SearchServiceInvalidDataSet,
        SearchServiceCompareNotEnabled,
        SearchServiceInvalidCompareRange,
        SearchServiceViolationDataNotStored,
        SearchServiceNoFilterSupportedInMagniVu,
        SearchServiceDuplicateModuleSearch,
        /// <summary>
        /// Not a reason but a count: its value equals the number of reasons above it, 7 here, so it
        /// can size tables indexed by reason.
        /// </summary>
        NUM_MESSAGES
    }
}
