/*
 * Wraps one lane reference for event handlers; the constructor keeps it unchecked and Lane returns
 * it unchanged, so a null passed in reaches every handler as null.
 */
namespace Zalrotor.LogicAnalyzer.Serial
{

    using System;

    /// <summary>
    /// Event arguments
    /// </summary>
    public class LaneSetupEventArgs : EventArgs
    {
        #region Fields

        private IHWLane m_lane;

        #endregion

        #region Construction

        public LaneSetupEventArgs(IHWLane lane)
        {
            m_lane = lane;
        }

        #endregion

        #region Properties

        public IHWLane Lane
        {
            get
            {
                return m_lane;
            }
        }

        #endregion
    }

}
