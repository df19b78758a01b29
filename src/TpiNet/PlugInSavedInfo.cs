/*
 * Pairs a SerializationInfo with a Stream holding a plug-in's saved state; disposing closes the
 * stream if there is one and leaves the SerializationInfo untouched.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

using Zalrotor.LogicAnalyzer.PlugIn;

namespace Zalrotor.LogicAnalyzer.TpiNet
{

	public class PlugInSavedInfo : IDisposable
	{
		public SerializationInfo m_info;
		public Stream m_stream;
		public PlugInSavedInfo (SerializationInfo info, Stream stream)
		{
			m_info = info;
			m_stream = stream;
		}

		public SerializationInfo Info
		{
			get { return m_info; }
		}

		public Stream InfoStream
		{
			get { return m_stream; }
		}

		public void Dispose ()
		{
			if (m_stream != null)
			{
				m_stream.Close (); // close is a synonym for dispose

			}
		}
	}

}
