/*
 * Defines two event argument classes for system notifications. One describes an element that was
 * added to or removed from a system collection, with optional load details, and the other carries
 * a RepetitiveStopReason.
 */
using System;
using System.Windows.Forms;


using Zalrotor.LogicAnalyzer.TpiNet;
using Zalrotor.LogicAnalyzer.PlugIn;

namespace Zalrotor.LogicAnalyzer.TpiNet
{
	#region System event arguments

	[Serializable()]
	public class SystemCollectionEventArgs : EventArgs
	{
		protected object m_element;
		protected bool m_isElementAdded;
		protected bool m_isLoaded;
		protected string m_filePath = String.Empty;
		protected string m_savedUserName = String.Empty;

		/// <summary>
		/// Only the five-argument constructor sets the load details, so here IsElementLoaded stays
		/// false and FilePath and SavedUserName stay empty.
		/// </summary>
		public SystemCollectionEventArgs(object element, bool isAdded) 
		{
			m_element = element;
			m_isElementAdded = isAdded;
		}

		/// <summary>
		/// A null filePath or savedUserName passed here replaces the empty-string defaults, so
		/// those properties can then return null.
		/// </summary>
		public SystemCollectionEventArgs(object element, bool isAdded, bool isLoaded, string filePath, string savedUserName) 
		{
			m_element = element;
			m_isElementAdded = isAdded;
			m_isLoaded = isLoaded;
			m_filePath = filePath;
			m_savedUserName = savedUserName;
		}
		public object Element
		{
			get { return m_element; }
		}

		public bool IsElementAdded
		{
			get { return m_isElementAdded; }
		}

		public bool IsElementLoaded
		{
			get { return m_isLoaded; }
		}

		public string FilePath
		{
			get { return m_filePath; }
		}

		public string SavedUserName
		{
			get { return m_savedUserName; }
		}
	}

	[Serializable()]
	public class RepetitiveStopArgs : EventArgs
	{
		protected RepetitiveStopReason m_stopReason;

		public RepetitiveStopArgs (RepetitiveStopReason stopReason)
		{
			m_stopReason = stopReason;
		}

		public RepetitiveStopReason Reason
		{
			get { return m_stopReason; }
		}
	}

	#endregion
}
