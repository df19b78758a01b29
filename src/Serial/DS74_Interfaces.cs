using System;
using System.Windows.Forms;
using Zalrotor.LogicAnalyzer.PlugIn;
using Zalrotor.LogicAnalyzer.Common;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Serial
{
	//------------------------ enums --------------------

	[Serializable()]
	[Flags]
	public enum DisassemblerChange
	{
		/// <summary>
		/// Flags values are separate bits and can be combined, for example 0x0003 for both changes.
		/// </summary>
		DisassemblerGroups = 0x0001,
		Disassembler = 0x0002		
	}

	[Serializable()]
	public enum ChannelStatus : byte
	{
		/// <summary>
		/// Explicit byte values keep the numbering fixed where statuses are stored or sent.
		/// </summary>
		Dead = 0,
		Signal = 1,
		Data = 2,
		Disconnected = 3
	}

	//------------------------ interfaces --------------------

	/// <summary>
	/// This physical channel represents the HARDWARE aspect of a DS74 channel (the actual inout pad).
	/// Change it's polarity, and any other settings will be made to the 74 hardware channel, and to
	/// any software (POD) channels depending on this physical channel.
	/// </summary>
	public interface IHWChannel : IValidity
	{
		/// <summary>
		/// Setting Polarity also changes the settings of every software channel built on this
		/// physical channel.
		/// </summary>
		string HWName { get; }
		PolarityValue Polarity { get; set; }
		ChannelStatus Status { get; }
		int ModuleIndex { get; }
		
		event EventHandler PolarityChanged;
		event EventHandler StatusChanged;
	}

	/// <summary>
	/// Represents a single serial transceiver. User assigns name, selects physical channel (see IHWChannel)
	/// per group, and group data definitions per timebase.
	/// </summary>
	public interface IHWLane : IValidity
	{
		string UserName { get; set; }
		/// <summary>
		/// Setting this raises PhysicalChannelChanged.
		/// </summary>
		IHWChannel PhysicalChannel { get; set; }
		GroupDefinition GroupDataDefinition { get; }
		
		event EventHandler UserNameChanged;
		event EventHandler PhysicalChannelChanged;
	}
	
	/// <summary>
	/// Represents a serial "link" which consests of a number of transceiver lines over
	/// one or more timebases.
	/// </summary>
	public interface IHWLink : IValidity
	{
		string UserName { get; set; }
		
		IHWTimebase[] Timebases { get; }
		IHWLane[] TxLanes { get; }
		IHWLane[] RxLanes { get; }
		
		event EventHandler UserNameChanged;
		event EventHandler TimebasesChanged;
		event EventHandler TxLanesChanged;
		event EventHandler RxLanesChanged;
		/// <summary>
		/// Lane name and channel changes are passed on at link level, so listeners need not
		/// subscribe to each lane.
		/// </summary>
		event LaneSetupHandler LaneNameChanged;
		event LaneSetupHandler LanePhysicalChannelChanged;
	}
}
