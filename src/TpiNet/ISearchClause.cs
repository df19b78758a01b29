namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    using Zalrotor.LogicAnalyzer.Common;
    
    /// <summary> The ISearchClause is an object which contains a logical clause 
    /// of search events, to be combined with search clause and search parameter 
    /// objects into an logical expression. </summary>
    public interface ISearchClause
    {
        /// <value> Returns a collection of objects of ISearchEvent-derived types that 
        /// comprise this search clause. </value>
        ISearchEvent[] SearchEvents { get; }

        /// <value> Returns or sets how the ISearchClause evaluates its constituent events. </value>
        SearchClauseTestCondition TestCondition { get; set; }

        /// <value> Returns or sets the first argument to this clause's test condition. </value>
        decimal Arg1 { get; set; }

        /// <value> Returns or sets the second argument to this clause's test condition. </value>
        decimal Arg2 { get; set; }

        /// <summary> Returns an IAnythingEvent that is a unique wild-card object to any physical bus on the
        /// hardware. </summary>
        /// <returns> An IAnythingEvent object. </returns>
        IAnythingEvent CreateAnythingEvent();

        /// <summary> The same as CreateAnythingEvent object, but with Order specified. </summary>
        /// <remarks> Adds an IAnythingEvent to the internal collection of the search parameters at
        /// the specified index </remarks>
        /// <param name="index"> The index at which to insert the IAnythingEvent event. </param>
        /// <returns> An IAnythingEvent object. </returns>
        IAnythingEvent CreateAnythingEvent(int index);

        /// <summary> Returns an IGroupEvent object that may or may not have a user-definable value for the
        /// group search event.  The default logical operation is LogicalAnd. </summary>
        /// <param name="channelGroup"> The physical channel group. </param>
        /// <returns> An IGroupEvent object. </returns>
        IGroupEvent CreateGroupEvent(IChannelGroup channelGroup);

        /// <summary> Same as CreateGroupEvent, but with the Order specified. </summary>
        ///
        /// <param name="index">        The index at which to insert this new event. </param>
        /// <param name="channelGroup"> The physical channel group. </param>
        IGroupEvent CreateGroupEvent(int index, IChannelGroup channelGroup);

        /// <summary> Same as CreateGroupEvent, but with the group operator specified. </summary>
        IGroupEvent CreateGroupEvent(IChannelGroup channelGroup, GroupEventOperator groupOperator);

        /// <summary> Same as CreateGroupEvent, but with the group operator, and order, specified. </summary>
        IGroupEvent CreateGroupEvent(int index, IChannelGroup channelGroup, GroupEventOperator groupOperator);

        /// <summary> Create group event with explicitly defined operator and value. </summary>
        IGroupEvent CreateGroupEvent(IChannelGroup channelGroup, GroupEventOperator groupOperator, string value,
            GroupRadix radix);

        /// <summary> The same as CreateGroupEvent, but with the group operator, and Order specified. </summary>
        IGroupEvent CreateGroupEvent(int index, IChannelGroup channelGroup, GroupEventOperator groupOperator,
            string value, GroupRadix radix);

        /// <summary> An overloaded version of CreateGroupEvent to allow user defined value range to
        /// search. </summary>
        IGroupEvent CreateGroupEvent(IChannelGroup channelGroup, GroupEventOperator groupOperator, string value1,
            string value2, GroupRadix radix);

        /// <summary> Similar to the above CreateGroupEvent, but with order specified. </summary>
        IGroupEvent CreateGroupEvent(int index, IChannelGroup channelGroup, GroupEventOperator groupOperator,
            string value1, string value2, GroupRadix radix);

        /// <summary> Create a group event with ignore case sensitivity specified. </summary>
        IGroupEvent CreateGroupEvent(IChannelGroup channelGroup, GroupEventOperator groupOperator, string value,
            GroupRadix radix, bool matchCase);

        /// <summary> The same as above, but with Order specified. </summary>
        IGroupEvent CreateGroupEvent(int index, IChannelGroup channelGroup, GroupEventOperator groupOperator,
            string value, GroupRadix radix, bool matchCase);

        /// <summary> Controls the operator for this new object. </summary>
        IChannelEvent CreateChannelEvent(IChannelBit channelBit);

        /// <summary> Same as CreateChannelEvent, but with the order specified. </summary>
        IChannelEvent CreateChannelEvent(int index, IChannelBit channelBit);

        /// <summary> Includes the operator for the Channel in the creation method. </summary>
        IChannelEvent CreateChannelEvent(IChannelBit channelBit, ChannelEventOperator channelOperator);

        /// <summary> Same as CreateChannelEvent, but with the order specified. </summary>
        IChannelEvent CreateChannelEvent(int index, IChannelBit channelBit, ChannelEventOperator channelOperator);

        /// <summary> Creates an object to track the buffer sample. </summary>
        /// <returns> an ISampleEvent. </returns>
        ISampleEvent CreateSampleEvent();

        /// <summary> Same as CreateSampleEvent, but the order is specified. </summary>
        /// <returns> a ISampleEvent. </returns>
        ISampleEvent CreateSampleEvent(int index);

        /// <summary> Same concept as CreateSampleEvent, but includes the comparison operator and sample number.
        /// </summary>
        /// <returns> the ISampleEvent Object. </returns>
        ISampleEvent CreateSampleEvent(SampleEventOperator sampleOperator, decimal sample, OffsetTypes offset);

        /// <summary> Same as CreateSampleEvent, but the order is specified. </summary>
        /// <returns> the ISampleEvent Object. </returns>
        ISampleEvent CreateSampleEvent(int index, SampleEventOperator sampleOperator, decimal sample,
            OffsetTypes offset);

        /// <summary> The same as <see cref="Zalrotor.LogicAnalyzer.TpiNet.ISearchClause.CreateSampleEvent(TpiNet.SampleEventOperator,Decimal,TpiNet.OffsetTypes)" />
        /// , but with the MIN-MAX values specified. </summary>
        /// <returns> The ISampleEvent object. </returns>
        ISampleEvent CreateSampleEvent(SampleEventOperator sampleOperator, decimal sampleMin, decimal sampleMax,
            OffsetTypes offset);

        /// <summary> Same as CreateSampleEvent, but the order is specified. </summary>
        /// <returns> the ISampleEvent Object. </returns>
        ISampleEvent CreateSampleEvent(int index, SampleEventOperator sampleOperator, decimal sampleMin,
            decimal sampleMax, OffsetTypes offset);

        /// <summary> Same concept as CreateSampleEvent, but includes the hold time comparison operator.
        /// </summary>
        /// <returns> the ISampleEvent Object. </returns>
        ISampleEvent CreateSampleEvent(SampleEventOperator sampleOperator, decimal timeDuration);

        /// <summary> Same as CreateSampleEvent, but the order is specified. </summary>
        /// <returns> the ISampleEvent Object. </returns>
        ISampleEvent CreateSampleEvent(int index, SampleEventOperator sampleOperator, decimal timeDuration);

        /// <summary> Same as CreateSampleEvent, but with hold time min-max specified. </summary>
        /// <returns> the ISampleEvent Object. </returns>
        ISampleEvent CreateSampleEvent(SampleEventOperator sampleOperator, decimal timeDurationMin,
            decimal timeDurationMax);

        /// <summary> Same as CreateSampleEvent, but the order is specified. </summary>
        /// <returns> the ISampleEvent Object. </returns>
        ISampleEvent CreateSampleEvent(int index, SampleEventOperator sampleOperator, decimal timeDurationMin,
            decimal timeDurationMax);

        /// <summary> Returns an ITimestampEvent. </summary>
        /// <returns> the ITimestampEvent Object. </returns>
        ITimestampEvent CreateTimestampEvent();

        /// <summary> Same as CreateTimestampEvent, but the Order is specified. </summary>
        /// <returns> the ITimestampEvent Object. </returns>
        ITimestampEvent CreateTimestampEvent(int index);

        /// <summary> Same concept as CreateTimestampEvent, but includes the comparison operator and sample
        /// number. </summary>
        /// <returns> the ITimestampEvent Object. </returns>
        ITimestampEvent CreateTimestampEvent(TimestampEventOperator timestampOperator, decimal timestamp,
            OffsetTypes offset);

        /// <summary> Same concept as above. </summary>
        /// <returns> the ITimestampEvent Object. </returns>
        ITimestampEvent CreateTimestampEvent(int index, TimestampEventOperator timestampOperator, decimal timestamp,
            OffsetTypes offset);

        /// <summary> Allows for the min and max value in creation. </summary>
        /// <returns> the ITimestampEvent Object. </returns>
        ITimestampEvent CreateTimestampEvent(TimestampEventOperator timestampOperator, decimal timestampMin,
            decimal timestampMax, OffsetTypes offset);

        /// <summary> Same as above, but with Order specified. </summary>
        /// <returns> the ITimestampEvent Object. </returns>
        ITimestampEvent CreateTimestampEvent(int index, TimestampEventOperator timestampOperator, decimal timestampMin,
            decimal timestampMax, OffsetTypes offset);

        /// <summary> Remove a Search Event from the Clause. </summary>
        /// <param name="searchEvent"> the object to delete. </param>
        void RemoveSearchEvent(ISearchEvent searchEvent);
    }
}
