/*
 * Hands one channel reference to event handlers; the constructor stores it unchecked, null
 * included, and Channel returns that same reference, with no setter to replace it afterwards.
 */
namespace Zalrotor.LogicAnalyzer.Serial
{

    using System;

    /// <summary>
    /// Event arguments
    /// </summary>
    public class ChannelSetupEventArgs : EventArgs
    {
        #region Fields

        private IHWChannel m_channel;

        #endregion

        #region Construction

        public ChannelSetupEventArgs(IHWChannel channel)
        {
            m_channel = channel;
        }

        #endregion

        #region Properties

        public IHWChannel Channel
        {
            get
            {
                return m_channel;
            }
        }

        #endregion
    }

}
