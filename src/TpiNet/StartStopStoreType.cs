namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Whether storing starts or stops. </summary>
    [Serializable]
    public enum StartStopStoreType : byte
    {
        /// <summary> Start storing. </summary>
        StartStore,
        /// <summary> Stop storing. </summary>
        StopStore
    }
}
