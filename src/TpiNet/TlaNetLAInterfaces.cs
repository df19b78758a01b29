/*
 * Declares the contracts for an LA module and its parts. ILAModule extends IModule and hands out
 * sub-objects through Get…Object methods: trigger, filters, thresholds, compare setup, memory
 * depth, acquire mode, sample period, clock mode, and capture and input-signal groupings. Callers
 * therefore reach most settings through those objects rather than through the module itself. The
 * trigger forms a tree: ILATrigger gives global storage and states by index, states give clauses,
 * clauses give events and actions, and events give trigger group sets. Many settable members pair
 * with an ObjectEventHandler change event.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using Zalrotor.LogicAnalyzer.Common;

	/// <summary>
	/// Interface for channel event.
	/// </summary>
	[CLSCompliant(false)]
	public interface IChannelEvent : ISearchEvent
	{
		/// <summary>
		/// Pairs one ChannelEventOperator with a single channel bit, whereas IGroupEvent tests a
		/// whole channel group.
		/// </summary>
		ChannelEventOperator Operator { get; set; }

		IChannelBit Channel { get; set; }
	}

	/// <summary>
	/// Interface for group event.
	/// </summary>
	[CLSCompliant(false)]
	public interface IGroupEvent : ISearchEvent
	{
		IChannelGroup ChannelGroup { get; set; }

		GroupEventOperator Operator { get; set; }

		/// <summary>
		/// The arguments are strings kept alongside a separate GroupRadix; Arg2 gives a second
		/// value for two-argument operators such as IsInRange.
		/// </summary>
		string Arg1 { get; set; }

		string Arg2 { get; set; }

		GroupRadix ArgRadix { get; set; }

		/// <summary>
		/// Takes any ISymbolFile, so both IRangeSymbolFile and IPatternSymbolFile fit.
		/// </summary>
		ISymbolFile SymbolTable { get; set; }
		bool MatchCase { get; set; }
	}

	/// <summary>
	/// Interface for compare setup.
	/// </summary>
	[CLSCompliant(false)]
	public interface ICompareSetup
	{
		bool Enable { get; set; }

		/// <summary>
		/// The reference is another ILAModule; the region start and source alignment are
		/// ComparePoint values, and the region length is a long sample count.
		/// </summary>
		ILAModule ReferenceModule { get; set; }

		bool UseReferenceRegion { get; set; }

		ComparePoint ReferenceRegionStart { get; set; }

		long ReferenceRegionTotalSamples { get; set; }

		ComparePoint SourceAlignment { get; set; }

		event ObjectEventHandler CompareChanged;
	}

	/// <summary>
	/// Interface for Acquire Mode Object
	/// </summary>
	[CLSCompliant(false)]
	public interface IAcquireMode
	{
		AcquireModeValue AcquireMode { get; set; }
	}

	/// <summary>
	/// Interface for Clock Mode Object
	/// </summary>
	[CLSCompliant(false)]
	public interface IClockMode
	{
		ClockModeValue ClockMode { get; set; }

		/// <summary>
		/// SupportedClockModes lists the values offered for ClockMode, so a caller can check a mode
		/// against it before assigning.
		/// </summary>
		ClockModeValue[] SupportedClockModes { get; }
	}

	/// <summary>
	/// Interface for L\A acquisition data
	/// </summary>
	[CLSCompliant(false)]
	public interface ILAAcquisitionData : IAcquisitionData
	{
		/// <summary>
		/// Acquisition data exposes read-only clock and status-bits modes, unlike the settable
		/// ClockMode on IClockMode.
		/// </summary>
		ClockModeValue ClockMode { get; }
		StatusBitsModeValue StatusBitsMode { get; }
	}

	[CLSCompliant(false)]
	public interface ILATrigger : IDataSourceTrigger, ISaveLATrigger, ILoadLATrigger
	{

		/// <summary>
		/// MagniVuPosition is a long that lies between the minimum and maximum positions, and
		/// IsMagniVuReadOnly tells a caller whether assigning it is allowed.
		/// </summary>
		bool IsMagniVuReadOnly { get; }
		long MinimumMagniVuPosition { get; }
		long MaximumMagniVuPosition { get; }
		long MagniVuPosition { get; set; }
		event ObjectEventHandler MagniVuPositionChanged;
		double[] AvailableMagniVuSamplePeriods { get; }
		double MagniVuSamplePeriod { get; set; }


		/// <summary>
		/// IsForceMainPrefillSupported tells whether ForceMainPrefill applies on this module.
		/// </summary>
		bool IsForceMainPrefillSupported { get; }
		bool ForceMainPrefill { get; set; }
		event ObjectEventHandler ForceMainPrefillChanged;

		string TriggerOwnerID { get; }
		event ObjectEventHandler TriggerOwnerChanged;

		ILATriggerStorage GetGlobalStorage();
		ILATriggerState GetLAState(int index);

    /// <summary>
    /// These methods work on parallel arrays: channels[i] pairs with setupValues[i] and
    /// holdValues[i]. GetSetupHoldViolation returns void, so its results can only come back through
    /// arrays the caller has already allocated.
    /// </summary>
    void SetSetupHoldViolation(IChannelBit[] channels, long[] setupValues, long[] holdValues);
    void GetSetupHoldViolation(IChannelBit[] channels, long[] setupValues, long[] holdValues);
    /// <summary>
    /// Enable is set for all listed channels at once with a single bool, but it is read back as one
    /// bool per channel.
    /// </summary>
    void SetSetupHoldViolationEnable(IChannelBit[] channels, bool enable);
    bool[] GetSetupHoldViolationEnable(IChannelBit[] channels);
    event ObjectEventHandler SetupHoldChanged;

		void CreateTriggerForDataWindow(string expression,
			IDataWindow dataWindow);
  }

  /// <summary>
  /// Clauses, states, actions, events and group sets all implement ICloneable, whose Clone returns
  /// object, so callers must cast the copy back.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILATriggerClause : IDataSourceTriggerClause, ICloneable
  {
    string Label { get; set; }
    event ObjectEventHandler LabelChanged;

    LogicOperator EventLogic { get; set; }
    event ObjectEventHandler EventLogicChanged;

    /// <summary>
    /// Fetches, by index, the LA-typed event or action of the clause.
    /// </summary>
    ILATriggerEvent GetLAEvent(int index);
    ILATriggerAction GetLAAction(int index);
  }

  [CLSCompliant(false)]
  public interface ILATriggerState : IDataSourceTriggerState, ICloneable
  {
    string Label { get; set; }
    event ObjectEventHandler LabelChanged;

    ILATriggerClause GetLAClause(int index);
  }

  [CLSCompliant(false)]
  public interface ILATriggerAction : IDataSourceTriggerAction, ICloneable
  {
    string Definition { get; set; }
  }

  /// <summary>
  /// CanEnable guards Enable and IsDefinitionReadOnly guards Definition; IsExpressionValid lets a
  /// caller test a string before assigning it to Definition.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILATriggerGroup : IValidity, IDefault
  {
    bool IsDefinitionReadOnly { get; }
    string Definition { get; set; }
    event ObjectEventHandler DefinitionChanged;

    bool CanEnable { get; }
    bool Enable { get; set; }
    event ObjectEventHandler EnableChanged;

    bool IsExpressionValid(string expression);
  }

  [CLSCompliant(false)]
  public interface ILATriggerGroupSet : IValidity, IDefault, IDisposable,
    ICloneable
  {
    /// <summary>
    /// NumberOfTriggerGroups bounds the index passed to GetTriggerGroup; the set is IDisposable, so
    /// dispose it when done.
    /// </summary>
    int NumberOfTriggerGroups { get; }
    event ObjectEventHandler NumberOfTriggerGroupsChanged;

    ILATriggerGroup GetTriggerGroup(int index);
  }

  [CLSCompliant(false)]
  public interface ILATriggerEvent : IDataSourceTriggerEvent, ICloneable
  {
    /// <summary>
    /// GetGroupSet returns the event's trigger groups as a disposable ILATriggerGroupSet.
    /// </summary>
    bool IsMultiGroupEvent { get; }

    string Definition { get; set; }

    ILATriggerGroupSet GetGroupSet();
  }

  [CLSCompliant(false)]
  public interface ILARecordAccess : IRecordAccess, IValidity, IDisposable
  {
    void FormatLogicalInput(string[] inputNames);
  }

  /// <summary>
  /// Interface for trigger storage record
  /// </summary>
  [CLSCompliant(false)]
  public interface ILATriggerStorage : ILATriggerClause
  {
    /// <summary>
    /// Label and GetLAAction repeat members already inherited from ILATriggerClause; the
    /// redeclaration hides them, so one public member satisfies both unless an implementer
    /// implements them explicitly.
    /// </summary>
    string Label { get; set; }

    GlobalStorageType GlobalStorage { get; set; }
    event ObjectEventHandler GlobalStorageChanged;

    StartStopStoreType InitialStartStop { get; set; }
    event ObjectEventHandler InitialStartStopChanged;

    /// <summary>
    /// Tests a storage type before it is assigned to GlobalStorage.
    /// </summary>
    bool IsGlobalStorageTypeValid(GlobalStorageType storeType);

    ILATriggerGroupSet GetTriggerGroupsForTransitional();

    ILATriggerAction GetLAAction(int index);

    /// <summary>
    /// Actions are managed by index and passed as the general IDataSourceTriggerAction, while
    /// GetLAAction returns the LA-typed view.
    /// </summary>
    void AddAction(IDataSourceTriggerAction action);

    void InsertAction(int index,
      IDataSourceTriggerAction action);

    void RemoveAction(int index);

    IDataSourceTriggerAction GetAction(int index);
  }

  [CLSCompliant(false)]
  public interface ILADetailedStatus : IDetailedStatus
  {
    bool SigArmOutAsserted { get; }
    bool SigInAsserted { get; }
    int TriggerState { get; }
    bool ClockActive { get; }
    CompareStatusValue CompareStatus { get; }
    /// <summary>
    /// Counter and timer queries take an index bounded by MaxCountersTimers; counter values and
    /// targets are long counts, while timer values and targets are decimal.
    /// </summary>
    int MaxCountersTimers();
    CounterTimerModeValue CounterTimerMode(int index);
    bool CounterTimerHasTarget(int index);
    long CounterValue(int index);
    long CounterTarget(int index);
    decimal TimerValue(int index);
    decimal TimerTarget(int index);
  }

  [CLSCompliant(false)]
  public interface ILAElement : IDisplayElement
  {
    /// <summary>
    /// Each display element refers to an LA module and a data set, and it carries a Filter whose
    /// replacement is signalled by FilterChanged.
    /// </summary>
    ILAModule ReferencedModule { get; }
    DataSetValue DataSet { get; }

    IFilter Filter { get; }
    event EventHandler FilterChanged;
  }

  [CLSCompliant(false)]
  public interface IChannelElement : ILAElement
  {
    IChannelBit Channel { get; }

    bool IsChild { get; }
  }

  [CLSCompliant(false)]
  public interface IChannelGroupElement : ILAElement
  {
    /// <summary>
    /// DisplayRadix is read-only here, and RadixChanged reports changes to it; SymbolFile is a
    /// string here rather than the ISymbolFile used by IGroupEvent.
    /// </summary>
    IChannelGroup ChannelGroup { get; }

    GroupRadix DisplayRadix { get; }
    event EventHandler RadixChanged;

    string SymbolFile { get; }

    bool IsExpanded { get; }
  }

  /// <summary>
  /// Interface for channel bits to have utility data assigned to them.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILAInputSignalBit
  {
    string Name { get; }
    event ObjectEventHandler NameChanged;

    string HardwareName { get; }

    /// <summary>
    /// Threshold is the only settable member of an input-signal bit and is held as a double.
    /// </summary>
    double Threshold { get; set; }
  }

  /// <summary>
  /// Interface for channel group to associate properties.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILAInputSignalGroup
  {
    string Name { get; }
    event ObjectEventHandler NameChanged;

    short NumberOfBits { get; }

    /// <summary>
    /// Takes a short bit number, matching the short NumberOfBits.
    /// </summary>
    ILAInputSignalBit BitOfGroup(short bitNumber);
  }

  /// <summary>
  /// Interface for channel group properties container.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILAInputSignalGrouping
  {
    /// <summary>
    /// Both lists are untyped ArrayLists, so their elements must be cast by the caller.
    /// </summary>
    System.Collections.ArrayList Groups { get; }
    System.Collections.ArrayList Bits { get; }

    event ObjectEventHandler GroupsChanged;
  }

  /// <summary>
  /// Interface for channel bits to have utility data assigned to them.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILACaptureBit
  {
    string Name { get; }
    event ObjectEventHandler NameChanged;

    /// <summary>
    /// Each capture bit carries an offset in two settable long forms, picoseconds and ticks.
    /// </summary>
    long PicoSecondsOffset { get; set; }

    long TicksOffset { get; set; }
  }

  /// <summary>
  /// Interface for channel group to associate properties.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILACaptureGroup
  {
    string Name { get; }
    event ObjectEventHandler NameChanged;

    short NumberOfBits { get; }

    ILACaptureBit BitOfGroup(short bitNumber);
  }

  /// <summary>
  /// Interface for channel group properties container.
  /// </summary>
  [CLSCompliant(false)]
  public interface ILACaptureGrouping
  {
    System.Collections.ArrayList Groups { get; }
    System.Collections.ArrayList Bits { get; }

    event ObjectEventHandler GroupsChanged;
  }

  [CLSCompliant(false)]
  public interface ILAModule : IModule
  {
    /// <summary>
    /// Adds a typed physical list alongside the inherited PhysicalModuleArray.
    /// </summary>
    IPhysicalLAModule[] PhysicalLAModules { get; }

    /// <summary>
    /// SupportPackageClockOptCount bounds the index taken by the clock-option methods below.
    /// </summary>
    int SupportPackageClockOptCount { get; }

    ILATrigger GetTriggerObject();
    IFilters GetFiltersObject();
    IThresholds GetThresholdsObject();
    ICompareSetup GetCompareSetupObject();
    IMemoryDepth GetMemoryDepthObject();
    IAcquireMode GetAcquireModeObject();
    ISamplePeriod GetSamplePeriodObject();
    IClockMode GetClockModeObject();

    /// <summary>
    /// A support package is loaded by name, and its name and path can then be read back.
    /// </summary>
    void LoadSupportPackage(string name);

    string GetSupportPackageName();
    string GetSupportPackagePath();

    /// <summary>
    /// Returns the radix and symbol file that the support package assigns to a given channel group.
    /// </summary>
    GroupRadix GetSupportPackageGroupRadix(IChannelGroup group);

    string GetSupportPackageGroupSymbolFile(IChannelGroup group);

    string GetSupportPackageClockOptName(int index);
    string[] GetSupportPackageClockOptSelNames(int index);
    int GetSupportPackageClockOptSel(int index);
    void SetSupportPackageClockOptSel(int index, int select);


    /// <summary>
    /// Returns one ChannelActivityType per channel of the group, and InvalidChannel is one possible
    /// entry.
    /// </summary>
    ChannelActivityType[] GetChannelActivity(IChannelGroup group);

    /// <summary>
    /// Export and import return an int and pass back a log file name as an out parameter, which C#
    /// requires to be assigned on every normal return.
    /// </summary>
    int ExportChannelSetup(string fileName, out string logFileName);
    int ExportChannelSetup(string fileName, ChannelImportExportOptions options,
        out string logFileName);
    int ImportChannelSetup(string fileName, out string logFileName);
    int ImportChannelSetup(string fileName, ChannelImportExportOptions options,
        out string logFileName);

    ILACaptureGrouping GetLACaptureGroupingObject();
    ILAInputSignalGrouping GetLAInputSignalGroupingObject();
  }

  [CLSCompliant(false)]
  public interface IPhysicalLAModule : IPhysicalInternalModule
  {
    /// <summary>
    /// NumberAnalogOutputs bounds outputChannel; a feed can be set by channel object or by name and
    /// is read back as a channel.
    /// </summary>
    int NumberAnalogOutputs { get; }
    void SetAnalogFeed(IChannelBit feed, int outputChannel);
    void SetAnalogFeed(string feedName, int outputChannel);
    IChannelBit GetAnalogFeed(int outputChannel);

    /// <summary>
    /// Expanded probe data is addressed by probe number, device and address; writes also take a
    /// page size, while reads take a byte count and return the bytes.
    /// </summary>
    void WriteExpandedProbeData(int probeNum, int device, int address,
      int pagesize, byte[] data);
    byte[] ReadExpandedProbeData(int probeNum, int device,
      int address, int count);
    LAProbeHeader ReadProbeHeader(int probeNum);
  }
}  // end Zalrotor.LogicAnalyzer.TpiNet namespace
