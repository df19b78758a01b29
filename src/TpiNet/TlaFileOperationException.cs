/*
 * An exception that carries a FileOperationFailures value alongside its message. GetObjectData
 * stores the value under the "failure" key and the serialization constructor reads it back, so the
 * failure survives serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrotor.LogicAnalyzer.TpiNet
{

	[Serializable()]
	public class TlaFileOperationException : ApplicationException
	{
		private const string DataName = "failure";
		private FileOperationFailures m_failure;

		public TlaFileOperationException(FileOperationFailures failure, string message) : base(message) 
		{
			m_failure = failure;
		}

		public TlaFileOperationException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_failure = (FileOperationFailures)info.GetValue(DataName, typeof(FileOperationFailures));
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue(DataName, m_failure, typeof(FileOperationFailures));
		}

		public FileOperationFailures Failure
		{
			get { return m_failure; }
		}
	}

}
