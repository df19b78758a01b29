namespace Zalrotor.LogicAnalyzer.TpiNet
{

    using System;
    using Zalrotor.LogicAnalyzer.Common;


    /// <summary>
    /// Description of a probe-to-probe connection
    /// between a logic analyzer module and an
    /// oscilloscope.
    /// </summary>
    [Serializable()]
    public struct InterprobeConnection : IValidity
    {
        #region Fields

        //
        // **WARNING** Make sure to modify IInterprobeConnection.Definition
        //             if a member is added, as well as the ctor and any
        //             other place needed.
        //

        /// <summary>
        /// Notifies clients that our connection becomes valid or invalid.
        /// </summary>
        private EventHandler m_validityChangedEvt;

        // Logic analyzer information.
        private IPhysicalLAModule m_physicalModule;
        /// <summary>
        /// 1-based output number on the logic analyzer module, checked against NumberAnalogOutputs.
        /// </summary>
        private int m_laChannel;

        // Oscilloscope information.
        private IPhysicalModule m_oscilloscopeModule;
        /// <summary>
        /// 1-based input channel on the oscilloscope.
        /// </summary>
        private int m_oscilloscopeChannel;

        private bool m_isValid;
        #endregion

        #region Properties

        public IPhysicalLAModule PhysicalModule
        {
            get
            {
                return m_physicalModule;
            }
        }

        public int LAChannel
        {
            get
            {
                return m_laChannel;
            }
        }

        public IPhysicalModule OscilloscopeModule
        {
            get
            {
                return m_oscilloscopeModule;
            }
        }

        public int OscilloscopeChannel
        {
            get
            {
                return m_oscilloscopeChannel;
            }
        }

        public event EventHandler ValidityChanged
        {
            add
            {
                m_validityChangedEvt += value;
            }
            remove
            {
                m_validityChangedEvt -= value;
            }
        }

        /// <summary>
        /// Whether we are valid.
        /// See DefineConnection().
        /// </summary>
        public bool IsValid
        {
            get
            {
                return m_isValid;
            }
        }

        public bool IsGarbage
        {
            get
            {
                // We can't really be garbage.
                return false;
            }
        }
        #endregion

        #region External Methods

        /// <summary>
        /// Define the connection between a logic analyzer channel and
        /// an oscilloscope channel.
        /// </summary>
        /// <remarks>
        /// No command is issued to the system as part of this operation.
        /// </remarks>
        /// <param name="physicalLA">
        /// A physical Logic Analyzer module to serve as the source of
        /// the internal multiplexed output used for inter-probing.
        /// </param>
        /// <param name="outputChannel">
        /// The physical Logic Analyzer module's output (1 through 16)
        /// on which to multiplex the signal.
        /// </param>
        /// <param name="oscilloscope">
        /// An oscilloscope module to serve as the target of the inter-probing.
        /// </param>
        /// <param name="inputChannel">
        /// The input channel (i.e. logical channel number '1'-based, rather
        /// than scope existing object ID which is 0-based).
        /// </param>
        public void DefineConnection(IPhysicalLAModule physicalLA,
                                     int outputChannel,
                                     IPhysicalModule oscilloscope,
                                     int inputChannel)
        {
            // This is a struct, so calling this on a copy, such as one returned by a property,
            // changes only that copy. IsValid is cleared first so any throw below leaves it false,
            // and ValidityChanged is raised if that makes a valid connection invalid.
            bool wasValid = m_isValid;
            m_isValid = false;  // This shouldn't be needed, by definition.
            if (wasValid && m_validityChangedEvt != null)
            {
                m_validityChangedEvt(this, EventArgs.Empty);
            }

            // Set our physical information.
            m_physicalModule = physicalLA;
            // Values are stored before they are checked. After a throw the properties report the
            // rejected inputs while IsValid stays false.
            m_laChannel = outputChannel;

            // Set our scope information.
            m_oscilloscopeModule = oscilloscope;
            m_oscilloscopeChannel = inputChannel;

            // Check the LA module.
            if (m_physicalModule == null)
            {
                throw new ArgumentNullException("physicalLA");
            }

            // Check the scope.
            if (m_oscilloscopeModule == null)
            {
                throw new ArgumentNullException("oscilloscope");
            }

            int la_outputs = m_physicalModule.NumberAnalogOutputs;
            // A module with no analog outputs cannot be the source of an inter-probe connection.
            if (la_outputs < 1)
            {
                throw new ArgumentException("The given physicalLA does not support inter-probing.");
            }

            // Outputs are numbered from 1. With 4 outputs, 1 to 4 pass, and 0 or 5 throw.
            if (m_laChannel > la_outputs ||
                m_laChannel < 1)
            {
                throw new ArgumentOutOfRangeException("outputChannel", "Channel number not valid.");
            }

            IModule scopeModule = oscilloscope.LogicalModule;
            // The scope's channel count is the number of groups in its channel grouping.
            // inputChannel is 1-based, so 1 up to that count is accepted.
            int scope_channels = scopeModule.GetChannelGroupingObject().Groups.Count;
            if (m_oscilloscopeChannel < 1 ||
                m_oscilloscopeChannel > scope_channels)
            {
                throw new ArgumentOutOfRangeException("inputChannel", "Channel number not valid.");
            }

            // Reached only when every check above has passed.
            m_isValid = true;
            if (m_validityChangedEvt != null)
            {
                m_validityChangedEvt(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
