namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Reference point from which a sample or timestamp offset is measured. </summary>
    [Serializable]
    public enum OffsetTypes : byte
    {
        /// <summary> After the beginning of the data. </summary>
        AfterBegin,
        /// <summary> Before the trigger. </summary>
        BeforeTrigger,
        /// <summary> After the trigger. </summary>
        AfterTrigger,
        /// <summary> Before the end of the data. </summary>
        BeforeEnd,
        /// <summary> From the previous occurrence. </summary>
        FromPrevious
    }
}
