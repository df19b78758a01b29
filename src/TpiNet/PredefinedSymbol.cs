/*
 * Defines named symbols: a base Symbol that holds only a name, a PatternSymbol that adds a value,
 * a mask and foreground and background colors, and a RangeSymbol that adds lower and upper bounds.
 * All are serializable and have no setters, so their values are fixed at construction.
 */
using System;
using System.Drawing;

namespace Zalrotor.LogicAnalyzer.TpiNet
{
	#region Classes
	
	[Serializable()]	
		public class Symbol : IDisposable
	{
		private string m_sName;

		public Symbol (string p_sName) 
		{	
			m_sName = p_sName;	
		}

		public string Name
		{
			get	{ return m_sName; }
		}

		#region IDisposable Members

		/// <summary>
		/// Dispose only clears the name, so Name returns null after it.
		/// </summary>
		public void Dispose()
		{
			m_sName = null;
		}

		#endregion
	}	//Symbol
	

	[Serializable()]	
		public class PatternSymbol : Symbol
	{
		private Color m_eForegroundColor ;
		private Color m_eBackgroundColor ;
		private long m_nValue;
		private long m_nMask;

		/// <summary>
		/// Value and mask are stored as given; neither is checked against the other.
		/// </summary>
		public PatternSymbol (
			string p_sName, 
			long p_nValue, 
			long p_nMask, 
			Color p_eForegroundColor, 
			Color p_eBackgroundColor) : base(p_sName) 
		{	
			m_nValue = p_nValue;
			m_nMask = p_nMask;

			m_eForegroundColor = p_eForegroundColor;
			m_eBackgroundColor = p_eBackgroundColor;
		}
  
		public Color ForegroundColor 
		{
			get
			{
				return m_eForegroundColor;
			}

		}

		public Color BackgroundColor 
		{
			get
			{
				return m_eBackgroundColor;
			}

		}

		public long Value 
		{
			get
			{
				return m_nValue;
			}

		}

		public long Mask 
		{
			get
			{
				return m_nMask;
			}

		}

	}	//PatternSymbol
	

	[Serializable()]
		public class RangeSymbol : Symbol
	{
		private long m_nLowerBound ;
		private long m_nUpperBound;

		/// <summary>
		/// Bounds are stored as given, with no check that the lower bound is not above the upper
		/// bound.
		/// </summary>
		public RangeSymbol (
			string p_sName, 
			long p_nLowerBound, 
			long p_nUpperBound) : base(p_sName) 
		{	
			m_nLowerBound = p_nLowerBound;
			m_nUpperBound = p_nUpperBound;
		}

		public long LowerBound 
		{
			get
			{
				return m_nLowerBound;
			}
		}

		public long UpperBound 
		{
			get
			{
				return m_nUpperBound;
			}

		}

	}	//RangeSymbol
	#endregion
	
}
