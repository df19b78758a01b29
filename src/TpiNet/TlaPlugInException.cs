/*
 * An exception that names the plug-in Type and the plug-in instance involved, along with the
 * message. GetObjectData writes both to the SerializationInfo under fixed keys, and the
 * serialization constructor reads them back under the same keys, so they travel with the
 * exception.
 */
using System;
using System.Runtime.Serialization;
using Zalrotor.LogicAnalyzer.PlugIn;

namespace Zalrotor.LogicAnalyzer.TpiNet
{

	[Serializable()]
	public class TlaPlugInException : ApplicationException
	{
		private const string TypeName = "typeName";
		private const string InstanceName = "instanceName";

		private Type m_type;
		private IPlugIn m_instance;

		/// <summary>
		/// Both the type and the instance are stored without checks, so either can be null.
		/// </summary>
		public TlaPlugInException(Type type, IPlugIn plugIn, string message) : base(message)
		{
			m_type = type;
			m_instance = plugIn;
		}

		public TlaPlugInException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_type = (Type)info.GetValue(TypeName, typeof(System.Type));
			m_instance = (IPlugIn)info.GetValue(InstanceName, typeof(IPlugIn));
		}

		public override void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue(TypeName, m_type, typeof(System.Type));
			info.AddValue(InstanceName, m_instance, typeof(IPlugIn));
		}

		public Type PlugInType
		{
			get { return m_type; }
		}

		public IPlugIn Instance
		{
			get { return m_instance; }
		}
	}

}
