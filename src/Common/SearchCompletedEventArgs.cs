namespace Zalrotor.LogicAnalyzer.Common
{
    using System;

    /// <summary>
    /// Provides information about a SearchCompleted event.
    /// </summary>
    [SerializableAttribute]
    public class SearchCompletedEventArgs : EventArgs
    {
        #region Fields

        protected bool m_successful;
        protected decimal m_timestamp;

        #endregion

        #region Construction

        /// <summary>
        /// Construct the event args with the given values.
        /// </summary>
        /// <param name="successful">Whether the search was successful.</param>
        /// <param name="timestamp">The time at which the search result was found.</param>
        public SearchCompletedEventArgs(bool successful, // Result of search
                                        decimal timestamp)  // Timestamp associated with result of search
        {
            // Both values are stored as given. The timestamp is kept even when the search failed,
            // so read ResultTimestamp only when IsSuccessful is true. The class is serializable so
            // SearchCompletedRemoter can pass a copy.
            m_successful = successful;
            m_timestamp = timestamp;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Whether the search found the corresponding result.
        /// </summary>
        public bool IsSuccessful
        {
            get
            {
                return m_successful;
            }
        }

        /// <summary>
        /// The time at which the search resultr was found.
        /// </summary>
        public decimal ResultTimestamp
        {
            get
            {
                return m_timestamp;
            }
        }

        #endregion
    }

}
