/*
 * Declares DSO contracts: a detailed status that reports the arm-out signal, a sample search event
 * with two decimal arguments and an offset type, and a module exposing memory-depth and
 * sample-period objects.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{
	using System;

	using Zalrotor.LogicAnalyzer.Common;

	[CLSCompliant(false)]	
	public interface IDSODetailedStatus : IDetailedStatus
	{
		bool SigArmOutAsserted{get;}
	}

	/// <summary>
	/// Interface for sample event.
	/// </summary>
	[CLSCompliant(false)]
	public interface ISampleEvent : ISearchEvent
	{
		SampleEventOperator Operator {get; set;}

		decimal Arg1 {get; set;}

		decimal Arg2 {get; set;}

		OffsetTypes SampleOffset {get; set;}
	}

	[CLSCompliant(false)]	
	public interface IDSOModule : IModule
	{
		IMemoryDepth		GetMemoryDepthObject();
		ISamplePeriod		GetSamplePeriodObject();
	}
} // end Zalrotor.LogicAnalyzer.TpiNet namespace
