namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Compare operation used to stop repetitive runs. </summary>
    [Serializable]
    public enum RepetitiveCompareOperator : byte
    {
        /// <summary> Equal. </summary>
        Equal,
        /// <summary> Not equal. </summary>
        NotEqual
    }

    /// <summary> What to save after each repetitive run. </summary>
    [Serializable]
    public enum RepetitiveSaveOptions : byte
    {
        /// <summary> Save nothing. </summary>
        DoNotSave,
        /// <summary> All system data. </summary>
        AllSystemData,
        /// <summary> Unsuppressed system data. </summary>
        UnsuppressedSystemData,
        /// <summary> All module data. </summary>
        AllModuleData,
        /// <summary> Unsuppressed module data. </summary>
        UnsuppressedModuleData,
        /// <summary> Export the data. </summary>
        ExportData
    }

    /// <summary> Why a repetitive run stopped. </summary>
    [Serializable]
    public enum RepetitiveStopReason : byte
    {
        /// <summary> Unknown reason. </summary>
        UnknownReason,
        /// <summary> The user asked to stop. </summary>
        UserRequest,
        /// <summary> The run count was reached. </summary>
        CountReached,
        /// <summary> The compare succeeded. </summary>
        CompareSucceeded,
        /// <summary> Saving failed. </summary>
        SaveFailed
    }
}
