namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> The compare operation on the timestamp for the occurrences. </summary>
    [Serializable]
    public enum TimestampEventOperator : byte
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
        IsNotInRange
        
    };

    /// <summary>
    /// The interface supplied for an object which computes the count of samples from the most 
    /// recently searched occurrence of the search criteria.  This object may be included in a 
    /// search clause at any level, and positioned either before or after the logic operators 
    /// and value search parameters.
    /// </summary>
    public interface ITimestampEvent : ISearchEvent
    {
        // members
        /// <summary>
        /// Gets or sets the comparison test operator, a TimestampEventOperator.
        /// </summary>
        ///
        ///<value>
        /// The comparison operator.
        ///</value>
        TimestampEventOperator Operator { get; set; }

        /// <summary>
        /// Gets or sets the first time value arguments.
        /// </summary>
        ///
        ///<value>
        /// The time value to compare.
        ///</value>
        decimal Arg1 { get; set; }

        /// <summary>
        /// Gets or sets the second time value arguments.
        /// </summary>
        ///
        ///<value>
        /// The second argument value.
        ///</value>
        decimal Arg2 { get; set; }

        /// <summary>
        /// Gets or sets the sample offset context for direction of search for the timestamp.
        /// </summary>
        ///
        ///<value>
        /// The sample offset used for the time reference.
        ///</value>
        OffsetTypes SampleOffset { get; set; }
    }
}
