namespace Zalrotor.LogicAnalyzer.TpiNet
{
    /// <summary>
    /// Wild-card search event that matches any physical bus on the hardware.
    /// </summary>
    public interface IAnythingEvent : ISearchEvent
    {
    }
}
