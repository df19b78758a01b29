namespace Zalrotor.LogicAnalyzer.TpiNet
{

    #region Using directives
    using System;
    #endregion

    /// <summary>
    /// Provides a method to fire the RemoteEventOccurred event, so respective remote
    /// clients can be updated.
    /// </summary>
    public class RepetitiveStopRemoter : MarshalByRefObject
    {

        #region Events
        /// <summary>
        /// Backing delegate for RemoteEventOccurred; it is null whenever no handler is subscribed.
        /// </summary>
        private RepetitiveStopHandler m_evtHandler;

        public virtual event RepetitiveStopHandler RemoteEventOccurred
        {
            // Synchronized locks this instance, so subscribes and unsubscribes arriving on
            // different remoting threads cannot lose a handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_evtHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_evtHandler -= value;
            }
        }

        /// <summary>
        /// Remoted event fired here occurs at remote client.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Event arguments.</param>
        public void OnRemoteEvent(Object sender, RepetitiveStopArgs args)
        {
            // Runs where this object lives, since remote callers hold only a proxy. With no handler
            // added, nothing is called.
            m_evtHandler?.Invoke(sender, args);
        }

        public override object InitializeLifetimeService()
        {
            // Keep alive forever.
            return null;	// An object's default LifetimeServices instance usually has a handful of minutes 
            // for its lease item, so by replacing that default lease time with a null 
            // reference, this class will stay alive at the remote client as long as the
            // client's application remains active, even if it never uses this class directly.
        }
        #endregion
    }
}
