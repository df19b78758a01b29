namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Base probe header types.</summary>
    [Serializable]
    public enum LAProbeHeaderStatus
    {
        /// <summary> Probe header not connected. </summary>
        ProbeHeaderNoProbe,
        /// <summary> Probe header in good condition. </summary>
        ProbeHeaderSuccess, 
        /// <summary> Probe header in uncompensated condition. </summary>
        ProbeHeaderError
    }
}
