/*
 * Declares the shared module contracts, with a set of small byte-backed enums after them. IModule
 * combines data-source, run-status, save and load behaviour and lists its physical modules. Each
 * IPhysicalModule points back to its logical module through LogicalModule. ISAModule and
 * IDSOModule build on IModule, and ISAModule reaches into the Serial setup and timebase types.
 * Symbol-file, filter, correlator and data-window interfaces take long sample positions and
 * decimal times, and they signal changes through ObjectEventHandler events.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;
	using Zalrotor.LogicAnalyzer.Common;

	/// <summary>
	/// 		Interface for Find & Goto Tools
	/// </summary>
	[CLSCompliant(false)]
	public interface IModuleSearch
	{
		ISearchClause[] SearchClauses { get; }

		/// <summary>
		/// The overloads come in pairs: each form without an index has a twin that also takes an
		/// int index, and the test-condition forms take one or two decimal arguments.
		/// </summary>
		ISearchClause CreateSearchClause();
		ISearchClause CreateSearchClause(int index);

		ISearchClause CreateSearchClause(SearchClauseTestCondition testcondition,
			decimal arg1);
		ISearchClause CreateSearchClause(int index,
			SearchClauseTestCondition testcondition,
			decimal arg1);

		ISearchClause CreateSearchClause(SearchClauseTestCondition testcondition,
			decimal arg1, decimal arg2);
		ISearchClause CreateSearchClause(int index,
			SearchClauseTestCondition testcondition,
			decimal arg1, decimal arg2);

		/// <summary>
		/// Removal takes the clause object rather than an index, so the caller needs the reference
		/// returned by CreateSearchClause or one read from SearchClauses.
		/// </summary>
		void RemoveSearchClause(ISearchClause searchClause);
	}

	/// <summary>
	/// 		Interface for load module
	/// </summary>
	public interface ILoadModule
	{
		event EventHandler ModuleLoaded;
		/// <summary>
		/// Loading needs both a file name and a data source name; ModuleLoaded carries plain
		/// EventArgs, so a handler can tell which module loaded only from the sender.
		/// </summary>
		void LoadModule(string fileName, string dataSourceName);
	}

	/// <summary>
	/// 		Interface for save module
	/// </summary>
	public interface ISaveModule
	{
		event EventHandler ModuleSaved;
		/// <summary>
		/// Saving takes a SaveDataOptions value as well as the file name and a free-text comment;
		/// ModuleSaved, like ModuleLoaded, passes no custom arguments.
		/// </summary>
		void SaveModule(string fileName, string comment,
			SaveDataOptions data);
	}

	[CLSCompliant(false)]
	public interface IPhysicalModule
	{
		/// <summary>
		/// Links a physical unit back to its logical IModule, whose PhysicalModuleArray can in turn
		/// hold several physical modules for one logical module.
		/// </summary>
		IModule LogicalModule { get; }

		string ModelName { get; }
		string FirmwareVersion { get; }
	}
	[CLSCompliant(false)]
	public interface IModule : IStandardDataSource, IModuleRunStatus, ISaveModule, ILoadModule
	{
		IPhysicalModule[] PhysicalModuleArray { get; }
	}

	/// <summary>
	/// Interface used to describe the memory.
	/// </summary>
	[CLSCompliant(false)]
	public interface IMemoryDepth
	{
		/// <summary>
		/// MemoryDepth is settable while both bounds are read-only, which gives callers the range
		/// to check a new depth against; long values allow depths beyond the int range.
		/// </summary>
		long MemoryDepth { get; set; }
		long MaximumMemoryDepth { get; }
		long MinimumMemoryDepth { get; }
	}

	/// <summary>
	/// Interface used to describe the sample period.
	/// </summary>
	[CLSCompliant(false)]
	public interface ISamplePeriod
	{
		/// <summary>
		/// Follows the same pattern as IMemoryDepth: a settable period between a read-only minimum
		/// and maximum, held here as double.
		/// </summary>
		double SamplePeriod { get; set; }
		double MaximumSamplePeriod { get; }
		double MinimumSamplePeriod { get; }
	}

	/// <summary>
	///  Interface used to describe range symbol file.
	/// </summary>
	[CLSCompliant(false)]
	public interface IRangeSymbolFile : ISymbolFile, IValidity
	{
		long Offset { get; }

		/// <summary>
		/// Range symbols can be looked up by index, by numeric value with a
		/// ValueToSymbolLookupType, or by name, and each lookup is narrowed by a SymbolType.
		/// </summary>
		RangeSymbol LookupRangeSymbol(int index, SymbolType type);
		RangeSymbol LookupRangeSymbol(long symbolValue, SymbolType type,
			ValueToSymbolLookupType lookUpType);
		RangeSymbol LookupRangeSymbol(string name, SymbolType type);

		/// <summary>
		/// matchType is passed by ref, so the caller supplies a starting value and must read it
		/// back, because the method may overwrite it; the result is a long even though the index
		/// lookup takes an int.
		/// </summary>
		long SymbolNameToIndex(string symbolName, SymbolType type,
			ref SymbolNameMatchType matchType);

		/// <summary>
		/// Returns a block of up to numSymbols symbols starting at indexFrom, so a caller can page
		/// through the table without loading it all.
		/// </summary>
		RangeSymbol[] GetRangeSymbols(int indexFrom, int numSymbols,
			SymbolType type);

		int MaxValLen(SymbolType type);
		int MaxExpressionLen(SymbolType type);
	}

	/// <summary>
	///  Interface used to describe pattern symbol file.
	/// </summary>
	[CLSCompliant(false)]
	public interface IPatternSymbolFile : ISymbolFile, IValidity
	{
		/// <summary>
		/// The pattern lookups mirror the range ones without a SymbolType, and the value lookup
		/// pairs the value with a long mask.
		/// </summary>
		PatternSymbol LookupPatternSymbol(int index);
		PatternSymbol LookupPatternSymbol(long symbolValue, long mask,
			ValueToSymbolLookupType lookUpType);
		PatternSymbol LookupPatternSymbol(string name);

		/// <summary>
		/// Like the range version, this takes matchType by ref, so its value after the call can
		/// differ from the one passed in.
		/// </summary>
		long SymbolNameToIndex(string symbolName,
			ref SymbolNameMatchType matchType);

		PatternSymbol[] GetPatternSymbols(int indexFrom, int numSymbols);

		int MaxValLen();
		int MaxExpressionLen();
	}

	/// <summary>
	/// 	Interface for module physical type and name
	/// </summary>
	[CLSCompliant(false)]
	public interface IPhysicalInternalModule : IPhysicalModule
	{
		/// <summary>
		/// Slot and MainframeNumber place an internal module in the hardware; IPhysicalSAModule
		/// adds no members, so it only tells serial-analyzer modules apart by type.
		/// </summary>
		int Slot { get; }
		int MainframeNumber { get; }
	}

	/// <summary>
	/// 	Physical side of a serial analyzer module
	/// </summary>
	[CLSCompliant(false)]
	public interface IPhysicalSAModule : IPhysicalInternalModule
	{
	}

	[CLSCompliant(false)]
	public interface ISAModule : IModule
	{
		/// <summary>
		/// A serial-analyzer module adds a typed physical list next to the inherited
		/// PhysicalModuleArray, and it builds acquisition data per IHWTimebase, such as one taken
		/// from the setup object's Timebases.
		/// </summary>
		IPhysicalSAModule[] PhysicalSAModules { get; }
		Zalrotor.LogicAnalyzer.Serial.IHWSetup GetSerialSetupObject();
		IAcquisitionData GetAcquisitionDataObject(Zalrotor.LogicAnalyzer.Serial.IHWTimebase timebase);
	}

	[CLSCompliant(false)]
	public interface IScopeAcquisitionData : IAcquisitionData, IValidity
	{
		double ChannelOffset(int channel);
		double ChannelRange(int channel);
	}

	[CLSCompliant(false)]
	public interface IFilter
	{
		string Name { get; set; }
		string Description { get; set; }

		/// <summary>
		/// Filters answer two kinds of question: show or hide, and colour per group name. The
		/// AtOrAfter and AtOrBefore methods search forward or backward from fromSample, with
		/// maxSamples as a second bound.
		/// </summary>
		bool ContainsShowOrHide();
		long ShownAtOrAfter(long fromSample, long maxSamples);
		long ShownAtOrBefore(long fromSample, long maxSamples);

		bool ContainsColor(string groupName);
		long ColorAtOrAfter(long fromSample, long maxSamples,
			string groupName);
		long ColorAtOrBefore(long fromSample, long maxSamples,
			string groupName);
		/// <summary>
		/// Returns a bool and hands back both colours through out parameters, which C# requires the
		/// implementation to assign even when the result is false.
		/// </summary>
		bool ColorAt(long sample, string groupName,
			out Color foreground, out Color background);

		event ObjectEventHandler NameChanged;
		event ObjectEventHandler DescriptionChanged;
		event ObjectEventHandler DefinitionChanged;
	}

	[CLSCompliant(false)]
	public interface IFilters
	{
		/// <summary>
		/// List is an untyped ArrayList, so its elements come back as object and must be cast by
		/// the caller.
		/// </summary>
		ArrayList List { get; }

		event ObjectEventHandler ListChanged;
	}

	/// <summary>
	/// Interface for correlating samples of several data sources in time.
	/// </summary>
	[CLSCompliant(false)]
	public interface ICorrelator : IValidity, IDisposable
	{
		/// <summary>
		/// AddItem registers a data source, data set and channel group and returns an int of the
		/// kind the item parameters below take. The correlator is IDisposable, so dispose it once
		/// it is no longer needed.
		/// </summary>
		int AddItem(IStandardDataSource dataSource, DataSetValue dataSet,
			IChannelGroup group);
		/// <summary>
		/// Sample positions are long counts while times are decimal, so time lookups work on exact
		/// base-10 values instead of rounding through double.
		/// </summary>
		long NumberOfPoints();
		long ItemSamplePosition(int item, long sample);

		/// <summary>
		/// Begin and end points exist per item and across all items; the AtOrAfter and AtOrBefore
		/// forms look for a point on one side of a given time.
		/// </summary>
		CorrelatorPoint ItemBeginPoint(int item);
		CorrelatorPoint ItemEndPoint(int item);
		CorrelatorPoint BeginPoint();
		CorrelatorPoint EndPoint();

		CorrelatorPoint ItemSample(int item, long sample);
		CorrelatorPoint ItemAtOrAfterTime(int item, decimal time);
		CorrelatorPoint ItemAtOrBeforeTime(int item, decimal time);
		CorrelatorPoint AtOrAfterTime(decimal time);
		CorrelatorPoint AtOrBeforeTime(decimal time);

		/// <summary>
		/// NextSample and PriorSample take an item and a sample just as the Item-prefixed versions
		/// do, even though they lack the prefix.
		/// </summary>
		CorrelatorPoint ItemNextSample(int item, long sample);
		CorrelatorPoint ItemPriorSample(int item, long sample);
		CorrelatorPoint NextSample(int item, long sample);
		CorrelatorPoint PriorSample(int item, long sample);

		event ObjectEventHandler SequencingChanged;
	}

	/// <summary>
	/// Interface for reading element values from a data window.
	/// </summary>
	[CLSCompliant(false)]
	public interface IDataWindowExtension : IMeasurableWindow, ILockingWindow,
		IDataWindow, IValidity
	{
		/// <summary>
		/// Returns a value as a string for either a single channel element or a group element at a
		/// decimal timestamp; only group elements have a formatted variant.
		/// </summary>
		string GetElementValueAtTimestamp(IChannelElement channelElement,
			decimal timestamp);
		string GetElementValueAtTimestamp(IChannelGroupElement groupElement,
			decimal timestamp);
		string GetFormattedElementValueAtTimestamp(IChannelGroupElement groupElement,
			decimal timestamp);

		/// <summary>
		/// Uses CommonCollectionChangedHandler, not the CollectionChangedHandler declared just
		/// below, which takes SystemCollectionEventArgs.
		/// </summary>
		event CommonCollectionChangedHandler DataSourceReferenceChanged;
	}

	public delegate void CollectionChangedHandler(object sender, SystemCollectionEventArgs e);

	/// <summary>
	/// Byte-backed and serializable, with values numbered from zero in declaration order, so
	/// AcquireModeNormal is 0 and AcquireModeSetupAndHold is 3; inserting or reordering members
	/// changes the stored numbers.
	/// </summary>
	[Serializable]
	public enum AcquireModeValue : byte
	{
		AcquireModeNormal,
		AcquireModeBlocks,
		AcquireModeGlitches,
		AcquireModeSetupAndHold
	}

	[Serializable]
	public enum CalibrationStatus : byte
	{
		Unknown,
		Calibrated,
		NotCalibrated,
		Running,
		Failed,
		NotSupported,
		NotRequired
	}

	/// <summary>
	/// Unlike most enums here, this one keeps the default int type; ILAModule.GetChannelActivity
	/// returns one of these values per channel.
	/// </summary>
	[Serializable]
	public enum ChannelActivityType
	{
		High,
		Low,
		Transitioning,
		InvalidChannel
	}

	[Serializable]
	public enum ChannelEventOperator : byte
	{
		High,
		Low,
		Transition,
		TransitionToHigh,
		TransitionToLow,
		CompareEqual,
		CompareNotEqual,
		Violation,
		QualificationGap
	}

	/// <summary>
	/// Holds thirteen members numbered 0 to 12; for example, ClockModeCustom is 7 and
	/// ClockModeExternal2XNBBDDR is 12.
	/// </summary>
	[Serializable]
	public enum ClockModeValue : byte
	{
		ClockModeInternal,
		ClockModeInternal2X,
		ClockModeInternal4X,
		ClockModeExternal,
		ClockModeExternal2X,
		ClockModeExternal4X,
		ClockModeSourceSync,
		ClockModeCustom,
		ClockModeExternal450,
		ClockModeInternal8X,
		ClockModeBasicExternal,
		ClockModeExternal2XBBDDR,
		ClockModeExternal2XNBBDDR
	}

	[Serializable]
	public enum CompareRelativeValue : byte
	{
		RelativeToBegin,
		RelativeToTrigger
	}

	/// <summary>
	/// ILADetailedStatus.CompareStatus reports this value; here CompareEqual is 3.
	/// </summary>
	[Serializable]
	public enum CompareStatusValue : byte
	{
		CompareDisabled,
		CompareNoStatus,
		CompareRunning,
		CompareEqual,
		CompareNotEqual,
		CompareNoChannels,
		CompareNoSamples
	}

	[Serializable]
	public enum CounterTimerModeValue : byte
	{
		Unused,
		Counter,
		Timer
	}

	[Serializable]
	public enum DiagnosticStatus : byte
	{
		Unknown,
		Running,
		Passed,
		Mixed,
		Failed
	}

	[Serializable]
	public enum FieldDelimiter
	{
		Tab,
		Comma,
		Space,
		Semicolon
	}

	[Serializable]
	public enum FileOperationFailures : byte
	{
		SystemRunning,
		Aborted,
		OutOfMemory,
		InvalidFile,
		HardwareMismatch,
		ModuleError,
		PlugInError,
		DataError,
		DataWindowError,
		UnknownError
	}

	/// <summary>
	/// Read and set through ILATriggerStorage.GlobalStorage, which offers IsGlobalStorageTypeValid
	/// to test a value first.
	/// </summary>
	[Serializable]
	public enum GlobalStorageType : byte
	{
		StoreAll,
		StoreNone,
		Transitional,
		Conditional,
		StartStop
	}

	/// <summary>
	/// The same-named members differ in value between enums: CompareEqual is 10 here, 5 in
	/// ChannelEventOperator and 3 in CompareStatusValue, so they cannot be converted through their
	/// numbers.
	/// </summary>
	[Serializable]
	public enum GroupEventOperator : byte
	{
		Equal,
		NotEqual,
		LessThan,
		LessThanEqual,
		GreaterThan,
		GreaterThanEqual,
		IsInRange,
		IsNotInRange,
		TextEqual,
		TextNotEqual,
		CompareEqual,
		CompareNotEqual,
		Violation,
		QualificationGap
	}

	/// <summary>
	/// Int-backed, and used both as IGroupEvent.ArgRadix and as IChannelGroupElement.DisplayRadix.
	/// </summary>
	[Serializable]
	public enum GroupRadix
	{
		Binary,
		Octal,
		Hex,
		SignedDecimal,
		UnsignedDecimal,
		Symbolic
	}
} // end Zalrotor.LogicAnalyzer.TpiNet namespace
