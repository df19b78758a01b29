namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Signal for the shared external signal input line. </summary>
    [Serializable]
    public enum SignalsIn : byte
    {
        /// <summary>
        /// None is 0, the default when nothing is selected.
        /// </summary>
        None,
        HighSpeedSignal1,
        HighSpeedSignal2,
        Signal3,
        Signal4
    }

    /// <summary> Signal for the shared external signal output line. </summary>
    [Serializable]
    public enum SignalsOut : byte
    {
        None,
        HighSpeedSignal1,
        HighSpeedSignal2,
        Signal3,
        Signal4,
        /// <summary>
        /// Clock exists only for output; the first five members keep equal values in both enums.
        /// </summary>
        Clock
    }
}
