using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalrotor.LogicAnalyzer.Common;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Serial
{
  [CLSCompliant(false)]
  public interface IHWSetup : IValidity, IDefault
	{
    event EventHandler LinksChanged;
    IHWLink[] Links { get; }

    event EventHandler TimebasesChanged;
    IHWTimebase[] Timebases { get; }
    event SignalSetupHandler SignalChanged;

    event EventHandler UseExternalClockChanged;
    /// <summary>
    /// ExternalClockRate only applies while UseExternalClock is true.
    /// </summary>
    bool UseExternalClock { get; set; }

    event EventHandler ExternalClockRateChanged;
    int ExternalClockRate { get; set; }

    int NumPhysicalModules { get; }
    /// <summary>
    /// Links is expected to hold no more than MaxNumLinks entries.
    /// </summary>
    int MaxNumLinks { get; }

    /// <summary>
    /// Property to get the array of physical channels
    /// </summary>
    IHWChannel[] PhysicalChannels { get; }

    event ChannelSetupHandler ChannelStatusChanged;
    event ChannelSetupHandler ChannelPolarityChanged;

    string BaseDirectory { get; }

    /// <summary>
    /// Arm target setting and events
    /// </summary>
    event EventHandler ArmTargetChanged;
    TpiNet.IModule ArmTarget { get; }
    /// <summary>
    /// Clearing the arm target leaves ArmTarget with no module, and ArmTargetChanged tells
    /// subscribers.
    /// </summary>
    void ClearArmTarget();

    /// <summary>
    /// Whether the input signal is used
    /// </summary>
    /// <param name="signal">input signal</param>
    bool UsesSignalIn(InternalSignals signal);

    /// <summary>
    /// Clears the use of the input signal
    /// </summary>
    /// <param name="signal">input signal</param>
    void ClearSignalIn(InternalSignals signal);

    /// <summary>
    /// Whether the output signal is used
    /// </summary>
    /// <param name="signal">output signal</param>
    bool UsesSignalOut(InternalSignals signal);

    /// <summary>
    /// Clears the use of the output signal
    /// </summary>
    /// <param name="signal">output signal</param>
    void ClearSignalOut(InternalSignals signal);
  }


  [CLSCompliant(false)]
  public interface IHWTimebase : IValidity, IMemoryDepth, IModuleRunStatus
  {
    IHWLane[] Lanes { get; }
    event EventHandler LanesChanged;

    ITimebaseDetailedStatus GetTimebaseDetailedStatus();

    /// <summary>
    /// The width of one sample, as used for this timebase's acquired data.
    /// </summary>
    int SampleWidth { get; }

    string Disassembler { get; }
    GroupDefinition[] DisassemblerGroups { get; }
    event DisassemblerSetupHandler DisassemblerSetupChanged;

    IDataSourceTrigger Trigger { get; }
    /// <summary>
    /// Raised when the trigger object is replaced, so any reference to the old Trigger object
    /// should be fetched again.
    /// </summary>
    event EventHandler TriggerReplaced;

    /// <summary>
    /// Display name for serial timebase
    /// </summary>
    string DisplayName { get; }
    event EventHandler DisplayNameChanged;
  }

  /// <summary>
  /// Interface for packet.
  /// </summary>
  [CLSCompliant(false)]
	public interface IPacket
	{
		string Name {get; set;}

    int Length {get;}

    byte[] Content { get; }

    byte[] Mask { get; }

    /// <summary>
    /// content and mask go together byte for byte, and Length follows the new content.
    /// </summary>
    void SetContent(byte[] content, byte[] mask);
	}

  [CLSCompliant(false)]
  public interface ITimebaseDetailedStatus : IDetailedStatus
	{
    string[] StatusStrings { get; }
	}

  /// <summary>
  /// Signal out enum.
  /// </summary>
  [Serializable]
  public enum InternalSignals : byte
  {
      Signal1,
      Signal2,
      Signal3,
      Signal4,
      /// <summary>
      /// None is the last member, so it stays the highest value if signals are added before it.
      /// </summary>
      None
  }
}    // namespace Zalrotor.LogicAnalyzer.Serial
