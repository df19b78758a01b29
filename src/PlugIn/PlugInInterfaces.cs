/*
 * Declares the contracts a plug-in implements to take part in the analyzer. Every plug-in is an
 * IPlugIn that receives an ITlaPlugInSupport in Initialize and exposes a PrimaryForm, and the data
 * source, acquisition, data window and import/export kinds extend it. Acquisition plug-ins add
 * trigger capability flags, a PlugInTriggerMode and the SetupForStart, Start and Stop calls, while
 * ISaveData and IPlugInSizeEstimate cover saving data and estimating its size.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Zalrotor.LogicAnalyzer.Common;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.PlugIn
{

	[Serializable()]
	public enum PlugInTriggerMode : byte
	{
		TriggerSelf = 0,
		TriggerAll = 1,
		WaitForSystemTrigger = 2
	}

	public interface IPlugIn : IValidity, IDisposable
	{
		Form PrimaryForm { get; }
		bool Initialize (ITlaPlugInSupport support, bool userInit);
	}	//IPlugIn

	public interface IDataSourcePlugIn
		: IPlugIn, IDisposable, IDataSource, IValidity
	{
		UserControl SystemWindowControl { get; }
	}	//IDataSourcePlugIn

	public interface IAcquisitionPlugIn
		: IDataSourcePlugIn, IPlugIn, IDisposable, IDataSource, IValidity, IModuleRunStatus
	{
		bool StartBeforeMainframe { get; }
		bool CanTriggerSystem { get; }
		bool CanBeTriggered { get; }
		PlugInTriggerMode TriggerMode { get; set; }

		void SetupForStart ();
		void Start (DateTime startTime);
		void Stop ();
	}	//IAcquisitionPlugIn

	public interface IDataSourceChangeNotifier
	{
		event EventHandler DataSourceSetChanged;
	}	//IDataSourceChangeNotifier

	public interface IDataWindowPlugIn
		: IPlugIn, IDisposable, IDataWindow, IValidity
	{
		UserControl SystemWindowControl { get; }
	}	//IDataWindowPlugIn

	public interface IImportExportPlugIn
		: IPlugIn, IValidity, IDisposable
	{
		int ImportHelpID { set; }
		int ExportHelpID { set; }

		void OpenImportDialog (string instName, IWin32Window owner);
		void OpenExportDialog (string instName, IWin32Window owner);
	}	//IImportExportPlugIn

	public interface IPlugInSizeEstimate
	{
		long GetSerializedSize ();
	}	//IPlugInSizeEstimate

	/// <summary>
	/// Because it extends ISerializable, every implementer must also supply GetObjectData.
	/// </summary>
	public interface ISaveData : ISerializable
	{
		bool CanSaveData { get; }
		Stream SavedDataStream { get; set; }

		void PrepareToSaveData ();
		bool SaveData (Stream outputStream);
		long GetDataSize ();
	}	//ISaveData
}
