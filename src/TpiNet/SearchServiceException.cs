/*
 * Defines an exception for search service failures that carries a SearchServiceExceptionReason,
 * plus a helper class that maps each reason to fixed text. Message puts the reason text and a
 * newline in front of the message given at construction, ClientMessage returns that message alone,
 * and ReasonMessage returns only the reason text and its newline. Serialization stores the reason
 * under the key "Reason", and the protected constructor reads it back.
 */
using System;
using Zalrotor.LogicAnalyzer.PlugIn;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Zalrotor.LogicAnalyzer.TpiNet
{
	[Serializable()]
	public class SearchServiceExceptionMessage
	{
		public SearchServiceExceptionMessage(){}
		public string GetMessage(SearchServiceExceptionReason reason)
		{
			// The reason's integer value indexes the message table, so for example reason 1 yields
			// the second entry; a value outside the table yields an empty string, and Message then
			// begins with just the newline.
			if((int)reason >= 0 && (int)reason < m_messages.Length)
				return m_messages[(int)reason];
			else return "";
            //Should never come here as we would have checked the value even before raising
			//the exception.Is just a checkup
		}
		protected static string[] m_messages = {"Acquisition data not present",
											"Invalid DataSetValue value",
											"Data comparison not enabled",
											"Invalid data compare range",
											"Violation data not stored",
											"Filter cannot be specified for MagniVu data",
											"Module Search is already created for the specified module"};
	}

[Serializable()]
public class SearchServiceException: ApplicationException
{
	
	protected SearchServiceExceptionReason m_reason;
	
	public SearchServiceException(string message, SearchServiceExceptionReason reason): base(message)
	{
		m_reason = reason;
	}

	protected SearchServiceException(SerializationInfo info, StreamingContext context): base(info, context)
	{
		m_reason = (SearchServiceExceptionReason)info.GetValue("Reason", typeof(SearchServiceExceptionReason));
	}

	public override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		base.GetObjectData(info, context);
		info.AddValue("Reason", m_reason);
	}

	//This will be the message which appears on client machine.
	public override string Message
	{
		get
		{
			SearchServiceExceptionMessage msg = new SearchServiceExceptionMessage();
			return msg.GetMessage(m_reason)+"\n"+base.Message;
        }	
	}

	public string ClientMessage
	{
		get
		{
			return base.Message;
		}
	}


	public string ReasonMessage
	{
		get
		{
			SearchServiceExceptionMessage msg = new SearchServiceExceptionMessage();
			return msg.GetMessage(m_reason)+"\n";
		}
	}
	public SearchServiceExceptionReason Reason
	{
		get
		{
			return m_reason;
		}
	}

}

}
