namespace Zalrotor.LogicAnalyzer.Common
{
    using System;

    /// <summary>
    /// Arguments used for ILockingWindow.ItemChanged events.
    /// </summary>
    [SerializableAttribute]
    public class LockingWindowEventArgs : EventArgs
    {
        #region Fields

        protected LockingWindowItem m_item;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes the <see cref="T:LockingWindowEventArgs"/> class specifying the item that changed.
        /// </summary>
        /// <param name="item">item that changed</param>
        public LockingWindowEventArgs(LockingWindowItem item)
        {
            // Stored as given, null included. The args are passed by copy across remoting, as by
            // LockedItemChangedRemoter, so LockingWindowItem must be serializable or remotable.
            m_item = item;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Item that changed locks.
        /// </summary>
        public LockingWindowItem LockedItem
        {
            get
            {
                return m_item;
            }
        }

        #endregion
    }

}
