namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Trigger behavior of the modules in the system. </summary>
    [Serializable]
    public enum SystemTrigger : byte
    {
        /// <summary> Each module triggers on its own. </summary>
        IndependentModules,
        /// <summary> All modules trigger together. </summary>
        AllModules,
        /// <summary> A single module triggers the system. </summary>
        SingleModule
    }
}
