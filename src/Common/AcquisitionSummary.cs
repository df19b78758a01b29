namespace Zalrotor.LogicAnalyzer.Common
{
    using System;

    /// <summary>
    /// Data structure that contains summary information about an Acquisition.
    /// </summary>
    [SerializableAttribute]
    public class AcquisitionSummary
    {
        #region Fields

        /// <summary>
        /// Protected so derived summaries can fill them. The getters below re-check the sample
        /// count and trigger flag on every read.
        /// </summary>
        protected long m_numberOfSamples;
        protected bool m_hasTriggerSample;
        protected long m_triggerSample;
        protected decimal m_beginTimestamp;
        protected decimal m_endTimestamp;
        protected decimal m_triggerTimestamp;

        protected decimal m_samplePeriod;
        #endregion

        #region Construction
        /// <summary>
        /// Construct the summary with the given properties.
        /// </summary>
        public AcquisitionSummary(long numSamples,
                                  bool hasTrigger,
                                  long triggerSample,
                                  decimal beginTimestamp,
                                  decimal endTimestamp,
                                  decimal triggerTimestamp,
                                  decimal samplePeriod)
        {
            // Values are stored without checks. Invalid combinations are caught only when the
            // guarded properties are read.
            m_numberOfSamples = numSamples;
            m_hasTriggerSample = hasTrigger;
            m_triggerSample = triggerSample;
            m_beginTimestamp = beginTimestamp;
            m_endTimestamp = endTimestamp;
            m_triggerTimestamp = triggerTimestamp;
            m_samplePeriod = samplePeriod;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The total number of valid samples in the acquisition.
        /// </summary>
        public long NumberOfSamples
        {
            get
            {
                return m_numberOfSamples;
            }
        }

        /// <summary>
        /// Whether the acquisition has a trigger sample.  If true,
        /// the acquisition has a valid TriggerSample and TriggerTimestamp values.
        /// </summary>
        public bool HasTriggerSample
        {
            get
            {
                // HasTriggerSample alone does not make the trigger values readable. TriggerSample
                // and TriggerTimestamp also throw when NumberOfSamples is 0 or less.
                return m_hasTriggerSample;
            }
        }

        /// <summary>
        /// The sample number of the trigger sample, relative to 0.  If not HasTriggerSample, an
        /// InvalidOperationException shall be thrown.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The acquisition has no trigger sample.</exception>
        public long TriggerSample
        {
            get
            {
                // Both conditions must hold. For example, 0 samples with hasTrigger true and 1000
                // samples with hasTrigger false both throw here.
                if (m_numberOfSamples <= 0 || !m_hasTriggerSample)
                {
                    throw new InvalidOperationException("No trigger sample exists.");
                }
                return m_triggerSample;
            }
        }

        /// <summary>
        /// The timestamp associated with the first sample in the acquisition.  If not NumberOfSamples> 0, an
        /// InvalidOperationException shall be thrown.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The acquisition has no samples.</exception>
        public decimal BeginTimestamp
        {
            get
            {
                // Begin and end timestamps need at least one sample but no trigger.
                if (m_numberOfSamples <= 0)
                {
                    throw new InvalidOperationException("No beginning timestamp exists.");
                }
                return m_beginTimestamp;
            }
        }

        /// <summary>
        /// The timestamp associated with the last sample in the acquisition.  If not NumberOfSamples > 0, an
        /// InvalidOperationException shall be thrown.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The acquisition has no samples.</exception>
        public decimal EndTimestamp
        {
            get
            {
                if (m_numberOfSamples <= 0)
                {
                    throw new InvalidOperationException("No ending timestamp exists.");
                }
                return m_endTimestamp;
            }
        }

        /// <summary>
        /// The timestamp associated with the trigger sample.  If HasTriggerSample and NumberOfSamples > 0
        /// are not satisified, an InvalidOperationException shall be thrown.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The acquisition has no trigger sample.</exception>
        public decimal TriggerTimestamp
        {
            get
            {
                // Same guard as TriggerSample, so the two trigger values are readable together or
                // not at all.
                if ((m_numberOfSamples <= 0) || !m_hasTriggerSample)
                {
                    throw new InvalidOperationException("No trigger timestamp exists.");
                }
                return m_triggerTimestamp;
            }
        }

        /// <summary>
        /// The time length of each sample in the acquisition.
        /// </summary>
        public decimal SamplePeriod
        {
            get
            {
                // Never guarded, so it can be read even for an empty acquisition.
                return m_samplePeriod;
            }
        }

        #endregion
    }

}
