namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;

    /// <summary> Defines the tabbed windows to refer to when adding a tab. </summary>
    [Serializable]
    public enum TabbedWindowID : byte
    {
        /// <summary> List waveform manager. </summary>
        GeneralPurpose,
        /// <summary> List plugins and user interface elements. </summary>
	Explorer
    }
}
