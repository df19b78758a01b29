/*
 * Declares two event delegate types that receive a sender and setup event arguments for a lane or
 * a signal.
 */
using System.Windows.Forms;
using Zalrotor.LogicAnalyzer.Common;

namespace Zalrotor.LogicAnalyzer.Serial
{
	public delegate void LaneSetupHandler(object sender, LaneSetupEventArgs e);

	public delegate void SignalSetupHandler(object sender, SignalSetupEventArgs e);
}
