namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Which data to save with the system state. </summary>
    [Serializable]
    public enum SaveDataOptions : byte
    {
        /// <summary> All data. </summary>
        AllData,
        /// <summary> Unsuppressed data only. </summary>
        UnsuppressedData,
        /// <summary> No data. </summary>
        NoData
    }
}
