/*
 * Holds one search hit: its timestamp, clause bit pattern, module and sample number, each freely
 * settable. Deriving from MarshalByRefObject lets it be passed by reference across application
 * domain boundaries.
 */
using System;
using Zalrotor.LogicAnalyzer.PlugIn;


namespace Zalrotor.LogicAnalyzer.TpiNet
{
public class SearchResult : MarshalByRefObject
{
	private decimal m_nTimestamp;
	private System.Array m_bitPattern;
	private IModule m_module;
	private long m_sampleNum;
	
	/// <summary>
	/// Starts with a zero timestamp and sample number and a null pattern and module.
	/// </summary>
	public SearchResult()
	{
		m_nTimestamp = 0.0M;
		m_bitPattern = null;
		m_module=null;
		m_sampleNum = 0L;
	}

	public void Dispose()
	{}

	public decimal Timestamp
	{
		get {return m_nTimestamp;}
		set{m_nTimestamp = value;}
	}

	public System.Array ClauseBitPattern
	{
		get{return m_bitPattern;}
		set{m_bitPattern = value;}
	}


	public IModule Module
	{
		get{return m_module;}
		set{m_module = value;}
	}
	public long SampleNumber
	{
		get{return m_sampleNum;}
		set{m_sampleNum = value;}
	}
}
}
