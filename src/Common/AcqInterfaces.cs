/*
 * Declares the contracts shared by acquisition modules, data sources, trigger setups and data
 * windows, plus the delegates their events use. An IStandardDataSource hands out an
 * IChannelGrouping, which holds channel groups and bits, and an IAcquisitionData, which creates
 * IRecordAccess objects that read records from a chosen data set. Trigger setup nests as trigger,
 * states, clauses, and then events and actions, and each level exposes CanAdd, Add, Insert, Remove
 * and Get by index. Many of these contracts extend IValidity, so a consumer can check IsValid and
 * listen for ValidityChanged, and several also extend IDisposable or IDefault.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace Zalrotor.LogicAnalyzer.Common
{
	#region Interfaces

	public interface IChannelGroup
	{
		string Name { get; set; }
		short NumberOfBits { get; }
		string BitsAssigned { get; set; }
		decimal TimeOffset { get; set; }

		/// <summary>
		/// Returns one bit of the group by its number; the number is a short, the same type as
		/// NumberOfBits.
		/// </summary>
		IChannelBit BitOfGroup (short bitNumber);

		event ObjectEventHandler NameChanged;
		event ObjectEventHandler TimeOffsetChanged;
		event ObjectEventHandler BitsAssignedChanged;
		event ObjectEventHandler PolarityChanged;
		event ObjectEventHandler CompareEnableChanged;
	}	//IChannelGroup

	/// <summary>
	/// Adds a BitsChanged event to the ordinary grouping contract, for groupings whose set of bits
	/// can change.
	/// </summary>
	public interface IVariableBitsGrouping : IChannelGrouping
	{
		event ObjectEventHandler BitsChanged;
	}	//IVariableBitsGrouping

	public interface IChannelGrouping
	{
		/// <summary>
		/// ArrayList is untyped, so readers must cast each element to the type named in the
		/// trailing comment on each property.
		/// </summary>
		ArrayList Groups { get; set; } //IChannelGroups
		ArrayList Bits { get; set; }   //IChannelBits

		IChannelGroup CreateGroup(string userName);
		void AddGroup(IChannelGroup group);
		void RemoveGroup(string userName);
		event ObjectEventHandler GroupsChanged;
	}	//IChannelGrouping


	public interface IChannelBit
	{
		string Name { get; set; }
		string HardwareName { get; }
		PolarityValue Polarity { get; set; }
		bool CompareEnable { get; set; }
		bool CanGroup { get; }
		bool FromProbe { get; }

		event ObjectEventHandler NameChanged;
		event ObjectEventHandler HardwareNameChanged;
		event ObjectEventHandler PolarityChanged;
		event ObjectEventHandler CompareEnableChanged;
	}	//IChannelBit



	public interface ISampleBit
	{
		string Name { get; }
		string HardwareName { get; }
		long Alignment { get; set; }
	}	//ISampleBit


	public interface IAcquisitionData
		: IValidity
	{
		DateTime AcquisitionDate { get; }
		TriggerReasonValue TriggerReason { get; }		
		decimal SystemTriggerTime { get; }
		decimal TimeOffset { get; set; }
		decimal FrameTimeOffset { get; }
		decimal CorrelationTimeOffset { get; }
	
		/// <summary>
		/// Two overloads: one summarizes the timebase of a named data set, and the other takes no
		/// data set argument.
		/// </summary>
		AcquisitionSummary TimebaseSummary(DataSetValue dset);
		AcquisitionSummary TimebaseSummary();

		IRecordAccess CreateRecordAccessObject ();

		bool IsDataSetSupported (DataSetValue dset);
		/// <summary>
		/// GetTimestamp maps a sample index to a time within a data set, and the two GetSample
		/// methods map a time back to a sample index on or after, or on or before, that time,
		/// returning the matched time through nearest.
		/// </summary>
		decimal GetTimestamp (long sample, DataSetValue dset);
		long GetSampleOnOrAfter (decimal time, DataSetValue dset, out decimal nearest);
		long GetSampleOnOrBefore (decimal time, DataSetValue dset, out decimal nearest);

		event ObjectEventHandler TimeOffsetChanged;
	}	//IAcquisitionData

	public interface IRecordAccess
		: IValidity, IDisposable
	{
		/// <summary>
		/// DataSet selects which data set the record reads use; NumberOfRecords and
		/// IsDataSetSupported take the data set as an argument instead.
		/// </summary>
		bool Polarize { get; set; }
		DataSetValue DataSet { get; set; }
		string StringSeparator { get; set; }
		string TimestampGroupName { get; }
		decimal RawTimestampMultiplier { get; }

		bool IsDataSetSupported (DataSetValue which);
		long NumberOfRecords (DataSetValue which);
		void FormatRaw ();
		void FormatLogical (string[] groupings);
		void FormatObjects (object[] objects);
		/// <summary>
		/// Reads count records starting at record index start; the second overload also passes
		/// bytesPerSample by ref, so the implementation can report the record width back to the
		/// caller.
		/// </summary>
		Array GetByteRecords (long start, int count);
		Array GetByteRecords (long start, int count, ref int bytesPerSample);
		string[] GetStringRecords (long start, int count);
	}	//IRecordAccess
	
	
	/// <summary>
	/// The two Get methods hand out the grouping object and the acquisition data object for this
	/// source.
	/// </summary>
	public interface IStandardDataSource
		: IDataSource, IValidity	
	{
		IChannelGrouping GetChannelGroupingObject ();
		IAcquisitionData GetAcquisitionDataObject ();
	}	//IStandardDataSource


	public interface IDataSource : IValidity
	{
		string UserName { get; set; }
		bool IsReference { get; }
		bool IsReadOnlySetup { get; }
		bool IsDataAvailable { get; }
		string FilePath { get; }
		string FileName { get; }

		event EventHandler UserNameChanged;
	}	//IDataSource

	/// <summary>
	/// Root of a trigger program: a Position bounded by MinimumPosition and MaximumPosition, and an
	/// indexed list of states.
	/// </summary>
	public interface IDataSourceTrigger
		: IValidity, IDefault, IDisposable
	{
		long Position { get; set; }
		long MinimumPosition { get; }
		long MaximumPosition { get; }
		int NumberOfStates { get; }
		/// <summary>
		/// CanAddState with no argument asks whether any state can be added; the overload asks
		/// about one given state.
		/// </summary>
		bool CanAddState ();
		bool CanAddState (IDataSourceTriggerState state);
		void AddState (IDataSourceTriggerState state);
		void InsertState (int index, IDataSourceTriggerState state);
		void RemoveState (int index);
		IDataSourceTriggerState GetState (int index);

		event ObjectEventHandler PositionChanged;
		event ObjectEventHandler NumberOfStatesChanged;
	}	//IDataSourceTrigger
	
	public interface IDataSourceTriggerState
		: IValidity, IDefault, IDisposable, ICloneable
	{
		int NumberOfClauses { get; }
		bool CanAddClause ();
		bool CanAddClause (IDataSourceTriggerClause clause);
		void AddClause (IDataSourceTriggerClause clause);
		void InsertClause (int index, IDataSourceTriggerClause clause);
		void RemoveClause (int index);
		IDataSourceTriggerClause GetClause (int index);

		event ObjectEventHandler NumberOfClausesChanged;
	}	//IDataSourceTriggerState

	public interface IDataSourceTriggerClause
		: IValidity, IDefault, IDisposable, ICloneable
	{
		int NumberOfEvents { get; }
		int NumberOfActions { get; }

		bool CanAddEvent ();
		bool CanAddEvent (IDataSourceTriggerEvent ievent);
		void AddEvent (IDataSourceTriggerEvent iEvent);
		void InsertEvent (int index, IDataSourceTriggerEvent iEvent);
		void RemoveEvent (int index);
		IDataSourceTriggerEvent GetEvent (int index);

		bool CanAddAction ();
		bool CanAddAction (IDataSourceTriggerAction action);
		void AddAction (IDataSourceTriggerAction action);
		void InsertAction (int index, IDataSourceTriggerAction action);
		void RemoveAction (int index);
		IDataSourceTriggerAction GetAction (int index);

		event ObjectEventHandler NumberOfEventsChanged;
		event ObjectEventHandler NumberOfActionsChanged;
	}	//IDataSourceTriggerClause
	
	/// <summary>
	/// Events and actions share the same shape: a Definition string, a test for a candidate
	/// expression, and a DefinitionChanged event.
	/// </summary>
	public interface IDataSourceTriggerEvent
		: IValidity, IDefault, IDisposable, ICloneable
	{
		string Definition { get; set; }

		bool IsExpressionValid (string expression);

		event ObjectEventHandler DefinitionChanged;
	}

	public interface IDataSourceTriggerAction
		: IValidity, IDefault, IDisposable, ICloneable
	{
		string Definition { get; set; }

		bool IsExpressionValid (string expression);

		event ObjectEventHandler DefinitionChanged;
	}
	
	public interface IDataWindow : IValidity
	{
		string UserName { get; set; }
		
		IDataSource[] GetDataSources ();

		event EventHandler UserNameChanged;
	}	//IDataWindow

	public interface IListingWindow : IDataWindow
	{
	}	//IListingWindow

	public interface IWaveformWindow : IDataWindow
	{
	}	//IWaveformWindow

	/// <summary>
	/// Each query takes the data set to ask about, so one status object covers every timebase.
	/// </summary>
	public interface IDetailedStatus : IValidity, IDisposable
	{
		bool TimebaseStatusSupported(DataSetValue dset);
		RunStateValue TimebaseRunState(DataSetValue dset);
		long TimebaseSampleDepth(DataSetValue dset);
		int TimebaseTriggerPercent(DataSetValue dset);
		long TimebaseTriggerPrefill(DataSetValue dset);
		long TimebaseTriggerPostfill(DataSetValue dset);
	}	//IDetailedStatus

	public interface IDisplayElement
	{
		string Name { get; }
		event EventHandler NameChanged;
	}	//IDisplayElement

	public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

	public delegate void CommonCollectionChangedHandler(object sender, CommonCollectionChangedEventArgs e);

	public delegate void LockedItemChangedHandler(object sender, LockingWindowEventArgs e);

	public delegate void RunStateChangedHandler(object sender, RunStateEventArgs e);

	public delegate void SearchCompletedHandler(object sender, SearchCompletedEventArgs e);

	public interface IExportData
	{
		void Export(string fileName, object args);
	}

	/// <summary>
	/// Without explicit values, Cursor1, Cursor2 and DisplayCenter take 0, 1 and 2.
	/// </summary>
	[Serializable()]
	public enum LockingWindowItem : byte
	{
		Cursor1,
		Cursor2,
		DisplayCenter
	}



	/// <summary>
	/// Exposes a time for each LockingWindowItem through GetTimestamp and SetTimestamp, and reports
	/// changes through ItemChanged.
	/// </summary>
	public interface ILockingWindow
		: IDataWindow, IValidity
	{
		LockingWindowItem ActiveCursor { get; set; }

		decimal GetTimestamp (LockingWindowItem screenItem);
		void SetTimestamp (LockingWindowItem screenItem, decimal value);
		
		event LockedItemChangedHandler ItemChanged;
	}	//ILockingWindow
	
#region Run status, measurement and search
	/// <summary>
	/// IsEnabled can be set while RunState is read-only; GetDetailedStatus returns an
	/// IDetailedStatus, which is IDisposable.
	/// </summary>
	public interface IModuleRunStatus
	{
		bool IsEnabled { get; set; }
		RunStateValue RunState { get; }
		IDetailedStatus GetDetailedStatus();
		event RunStateChangedHandler RunStateChanged;
	}

	public interface IMeasurableWindow
		: ILockingWindow, IDataWindow, IValidity
	{
		/// <summary>
		/// Returns the start and end times of the window through two out parameters.
		/// </summary>
		void GetWindowBounds (out decimal startTime, out decimal endTime);
		IDisplayElement[] GetDisplayElements();
		event CommonCollectionChangedHandler DisplayElementsChanged;
		event EventHandler WindowBoundsChanged;
	}
	
	public interface ISearchableWindow
		: ILockingWindow, IDataWindow, IValidity
	{
		string[] SearchNames { get; }
		/// <summary>
		/// Starts a search chosen by one of the names in SearchNames, in the given direction; it
		/// returns nothing, and SearchCompleted is the event declared for completion.
		/// </summary>
		void StartSearch (string name, bool isForward);
		
		event SearchCompletedHandler SearchCompleted;
	}
#endregion
	
	public interface IValidity
	{
		bool IsValid { get; }
		bool IsGarbage { get; }
		event EventHandler ValidityChanged;
	}	//IValidity
	
	public interface IDefault
	{
		void Default ();

		event EventHandler Defaulted;
	}	//IDefault

	#endregion
}
