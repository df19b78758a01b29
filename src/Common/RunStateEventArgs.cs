/*
 * Carries one run state value to event handlers; only the constructor sets it, NewState reads it,
 * and being serializable the args can cross remoting by value.
 */
namespace Zalrotor.LogicAnalyzer.Common
{
    using System;

    [SerializableAttribute]
    public class RunStateEventArgs : EventArgs
    {
        #region Fields

        protected RunStateValue m_runState;

        #endregion

        #region Construction
        public RunStateEventArgs(RunStateValue runState)
        {
            m_runState = runState;
        }        
        #endregion

        #region Properties
        public RunStateValue NewState
        {
            get
            {
                return m_runState;
            }
        }

        #endregion
    }

}
