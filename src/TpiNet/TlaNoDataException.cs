/*
 * An exception with only a message; its serialization members pass straight through to
 * ApplicationException and add no data.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrotor.LogicAnalyzer.TpiNet
{

	[Serializable()]
	public class TlaNoDataException : ApplicationException
	{
		public TlaNoDataException(string message) : base(message) 
		{
		}

		public TlaNoDataException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
		}
	}

}
