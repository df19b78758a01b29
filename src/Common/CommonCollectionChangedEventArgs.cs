namespace Zalrotor.LogicAnalyzer.Common
{
    using System;

    /// <summary>
    /// Serializable so remoting can copy it to remote handlers; Element must then be serializable
    /// or remotable too.
    /// </summary>
    [SerializableAttribute]
    public class CommonCollectionChangedEventArgs : EventArgs
    {
        #region Fields

        protected object m_element;
        protected bool m_isElementAdded;
        protected bool m_elementsReordered;
        #endregion

        #region Construction

        /// <summary>
        /// Construct the event args with the given speceifics.
        /// </summary>
        /// <param name="element">
        /// Element affected.
        /// </param>
        /// <param name="isAdded">
        /// Whether the element was added or removed from the collection.
        /// </param>
        /// <param name="elementsReordered">
        /// Whether the elements were reordered within the collection (in which case
        /// the element specific might also be ignored as irrelevant by the recipient if
        /// it should do a full reconciliation after receiving this event).
        /// </param>
        public CommonCollectionChangedEventArgs(object element,
                                                bool isAdded,
                                                bool elementsReordered)
        {
            // Stored as given, with no cross-check. When elementsReordered is true, a recipient
            // doing a full reconciliation may ignore Element and IsElementAdded.
            m_element = element;
            m_isElementAdded = isAdded;
            m_elementsReordered = elementsReordered;
        }        
        #endregion

        #region Properties

        public object Element
        {
            get
            {
                return m_element;
            }
        }

        /// <summary>
        /// True for an added element, false for a removed one.
        /// </summary>
        public bool IsElementAdded
        {
            get
            {
                return m_isElementAdded;
            }
        }

        public bool ElementsReordered
        {
            get
            {
                return m_elementsReordered;
            }
        }
        #endregion
    }
}
