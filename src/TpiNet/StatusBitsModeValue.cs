/*
 * Declares a byte-sized, serializable enumeration of status-bit modes whose nine members take
 * implicit values zero through eight in declaration order.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Modes of the status bits. </summary>
    [Serializable]
    public enum StatusBitsModeValue : byte
    {
        /// <summary>
        /// Values are implicit, so inserting or reordering members shifts every later number and
        /// changes what already serialized values mean.
        /// </summary>
        CurrentTriggerState,
        CurrentTriggerStatePreBorg,
        NextTriggerState,
        CurrentClockingState,
        CurrentClockingStatePreBorg,
        NextClockingState,
        ClockingGroupValid,
        ClockGroupDetectorReset,
        SystemEvent
    }
}
