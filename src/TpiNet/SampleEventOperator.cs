namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> The compare operation on the sample for the occurrences. </summary>
    [Serializable]
    public enum SampleEventOperator : byte
    {
        /// <summary> Equal. </summary>
        Equal,
        /// <summary> Not equal. </summary>
        NotEqual,
        /// <summary> Less than. </summary>
        LessThan,
        /// <summary> Less than or equal to. </summary>
        LessThanEqual,
        /// <summary> Greater than. </summary>
        GreaterThan,
        /// <summary> Greater than or equal to. </summary>
        GreaterThanEqual,
        /// <summary> Is in range. </summary>
        IsInRange,
        /// <summary> Is not in range. </summary>
        IsNotInRange,
        /// <summary> Present for less than or equal to. </summary>
        PresentLessThanEqual,
        /// <summary> Present for greater than or equal to. </summary>
        PresentGreaterThanEqual,
        /// <summary> Present for a duration in range. </summary>
        PresentInRange,
        /// <summary> Present for a duration not in range. </summary>
        PresentNotInRange
    }
}
