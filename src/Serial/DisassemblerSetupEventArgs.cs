/*
 * Passes one DisassemblerChange value to event handlers; the constructor stores it as given, and
 * Change has only a getter, so handlers cannot swap the value that later handlers receive.
 */
namespace Zalrotor.LogicAnalyzer.Serial
{

    using System;

    /// <summary>
    /// Event arguments
    /// </summary>
    public class DisassemblerSetupEventArgs : EventArgs
    {
        #region Fields

        private DisassemblerChange m_change;

        #endregion

        #region Construction

        public DisassemblerSetupEventArgs(DisassemblerChange change)
        {
            m_change = change;
        }

        #endregion

        #region Properties

        public DisassemblerChange Change
        {
            get
            {
                return m_change;
            }
        }

        #endregion
    }

}
