/*
 * Describes one internal signal for event handlers, with whether it is allocated and whether it is
 * a signal-in; all three values are fixed at construction and read-only afterwards, and the
 * constructor refuses InternalSignals.None.
 */
namespace Zalrotor.LogicAnalyzer.Serial
{

    using System;

    /// <summary>
    /// Event arguments
    /// </summary>
    public class SignalSetupEventArgs : EventArgs
    {
        #region Fields

        private InternalSignals m_signal;
        private bool m_isAllocated;
        private bool m_isSigIn;
        #endregion

        #region Construction

        public SignalSetupEventArgs(InternalSignals signal,
                                    bool allocated,
                                    bool signalIn)
        {
            // Checked before any field is set, so a rejected call builds nothing; no instance can
            // carry None, and handlers need not test Signal for it.
            if (InternalSignals.None == signal)
            {
                throw new ArgumentException("The signal cannot be set to 'none'.");
            }

            m_signal = signal;
            m_isAllocated = allocated;
            m_isSigIn = signalIn;
        }
        #endregion

        #region Properties

        public InternalSignals Signal
        {
            get
            {
                return m_signal;
            }
        }

        public bool IsAllocated
        {
            get
            {
                return m_isAllocated;
            }
        }

        public bool IsSignalIn
        {
            get
            {
                return m_isSigIn;
            }
        }
        #endregion
    }
}
