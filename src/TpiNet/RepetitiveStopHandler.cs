namespace Zalrotor.LogicAnalyzer.TpiNet
{
    /// <summary> Handles the stop of a repetitive run. </summary>
    public delegate void RepetitiveStopHandler(object sender, RepetitiveStopArgs e);
}
