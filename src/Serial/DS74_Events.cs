/*
 * Declares the delegate types for channel setup and disassembler setup events in the serial
 * namespace.
 */
using Zalrotor.LogicAnalyzer.Common;
namespace Zalrotor.LogicAnalyzer.Serial
{
	public delegate void ChannelSetupHandler (object sender, ChannelSetupEventArgs e);
	public delegate void DisassemblerSetupHandler (object sender, DisassemblerSetupEventArgs e);
}
