using System;

namespace Zalrotor.LogicAnalyzer.Common
{
	/// <summary>
	/// Explicit byte values; changing them breaks data serialized as numbers.
	/// </summary>
	[Serializable()]
	public enum PolarityValue : byte
	{
		Positive = 0,
		Negative = 1
	}

	/// <summary>
	/// Values are sent across plug-in boundaries as bytes, so existing numbers must not be
	/// renumbered.
	/// </summary>
	[Serializable()]
	public enum DataSetValue : byte
	{
		Main = 0,
		MagniVu = 1,
		Violation = 2,
		Invalid = 3,
		Compare = 4
	}

	/// <summary>
	/// States are numbered in the order a run goes through them, from Idle to Complete.
	/// </summary>
	[Serializable()]
	public enum RunStateValue : byte
	{
		Idle = 0,
		Ready = 1,
		Started = 2,
		Armed = 3,
		Triggered = 4,
		Complete = 5
	}

	[Serializable()]
	public enum TriggerReasonValue : byte
	{
		/// <summary>
		/// There is no trigger
		/// </summary>
		NoTrigger = 0,
		/// <summary>
		/// The module has triggered itself
		/// </summary>
		SelfTrigger = 1,
		/// <summary>
		/// The module got a system level trigger
		/// </summary>
		SystemTrigger = 2,
		/// <summary>
		/// The module received a trigger from a some other module that is not the system
		/// This was previously called "Partner" trigger.
		/// </summary>
		UnknownTrigger = 3
	}

	[Serializable()]
	public enum TriggerConflict : byte
	{
		NoneLeft = 0,
		OtherResource = 1,
		UnsupportedType = 2,
		InvalidDefinition = 3,
		NoDelete = 4
	}

	[Serializable()]
	public enum TriggerResource : byte
	{
		State = 0,
		Clause = 1,
		Event = 2,
		Action = 3
	}
}
