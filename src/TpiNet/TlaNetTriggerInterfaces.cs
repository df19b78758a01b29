namespace Zalrotor.LogicAnalyzer.TpiNet
{
	using System;
	using System.Windows.Forms;
	using Zalrotor.LogicAnalyzer.Common;

	/// <summary>
	/// Interface for saving L\A trigger
	/// </summary>
	[CLSCompliant(false)]
	public interface ISaveLATrigger
	{
		event EventHandler TriggerSaved;
		/// <summary>
		/// TriggerSaved is raised once a trigger has been written to the file.
		/// </summary>
		void SaveTrigger(string fileName, string comment);
	}

	/// <summary>
	/// Interface for loadig L\A trigger
	/// </summary>
	[CLSCompliant(false)]
	public interface ILoadLATrigger
	{
		event EventHandler TriggerLoaded;
		/// <summary>
		/// laModuleName picks the logic analyzer module the loaded trigger is applied to, and
		/// TriggerLoaded is raised afterwards.
		/// </summary>
		void LoadTrigger(string fileName, string laModuleName);
	}
}   // end Zalrotor.LogicAnalyzer.TpiNet namespace
