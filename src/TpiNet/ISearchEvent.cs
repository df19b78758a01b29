namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary>
    /// Supported event and operator types.
    /// </summary>
    [Serializable]
    public enum LogicOperator : byte
    {
        /// <summary>
        /// LogicalAnd is the first member, value 0, so an operator never set reads as LogicalAnd,
        /// matching the default that ISearchClause documents for new group events.
        /// </summary>
        LogicalAnd,
        LogicalOr
    };

    /// <summary>
    /// Interface for ISearchEvent objects, which passes an object into a new layer of search 
    /// clause levels or executes the search clause.
    /// </summary>
    public interface ISearchEvent
    {
        // members
        /// <summary>
        /// Gets or sets the event's logic operator.
        /// </summary>
        ///
        ///<value>
        /// The event's LogicOperator.
        ///</value>
        LogicOperator EventLogicOperator { get; set; }
    }
}
