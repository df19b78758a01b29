// Stand-in for the logic analyzer application: the physical modules that its ITlaSystem hands
// out. Only what InterprobeConnection.DefineConnection and the example remote client read is
// done for real; every other member throws NotSupportedException.
namespace Zalrotor.LogicAnalyzer.TlaStandIn
{
    using System;
    using System.Collections;
    using Zalrotor.LogicAnalyzer.Common;
    using Zalrotor.LogicAnalyzer.TpiNet;

    /// <summary>
    /// Base of the stand-in's remoted objects: they live as long as the stand-in runs.
    /// </summary>
    public class StandInObject : MarshalByRefObject
    {
        /// <summary>
        /// By default MarshalByRefObject hands out a lease, and once that lease expires without
        /// renewal, the object is disconnected and calls through a client's proxy fail; returning
        /// null gives no lease at all.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    public class StandInLAModule : StandInObject, IPhysicalLAModule
    {
        private readonly string m_modelName;
        private readonly int m_slot;
        private readonly int m_analogOutputs;

        public StandInLAModule(string modelName, int slot, int analogOutputs)
        {
            m_modelName = modelName;
            m_slot = slot;
            m_analogOutputs = analogOutputs;
        }

        public string ModelName { get { return m_modelName; } }
        public int Slot { get { return m_slot; } }
        public int NumberAnalogOutputs { get { return m_analogOutputs; } }

        public void SetAnalogFeed(IChannelBit feed, int outputChannel) { throw new NotSupportedException(); }
        public void SetAnalogFeed(string feedName, int outputChannel) { throw new NotSupportedException(); }
        public IChannelBit GetAnalogFeed(int outputChannel) { throw new NotSupportedException(); }
        public void WriteExpandedProbeData(int probeNum, int device, int address, int pagesize, byte[] data) { throw new NotSupportedException(); }
        public byte[] ReadExpandedProbeData(int probeNum, int device, int address, int count) { throw new NotSupportedException(); }
        public LAProbeHeader ReadProbeHeader(int probeNum) { throw new NotSupportedException(); }
        public int MainframeNumber { get { throw new NotSupportedException(); } }
        public IModule LogicalModule { get { throw new NotSupportedException(); } }
        public string FirmwareVersion { get { throw new NotSupportedException(); } }
    }

    public class StandInScopeModule : StandInObject, IPhysicalModule
    {
        private readonly string m_modelName;
        private readonly StandInScope m_logicalModule;

        public StandInScopeModule(string modelName, int inputChannels)
        {
            m_modelName = modelName;
            m_logicalModule = new StandInScope(inputChannels);
        }

        public string ModelName { get { return m_modelName; } }
        public IModule LogicalModule { get { return m_logicalModule; } }

        public string FirmwareVersion { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// The oscilloscope's logical module: its channel grouping holds one group per input channel.
    /// </summary>
    public class StandInScope : StandInObject, IModule
    {
        private readonly StandInChannelGrouping m_grouping;

        public StandInScope(int inputChannels)
        {
            m_grouping = new StandInChannelGrouping(inputChannels);
        }

        public IChannelGrouping GetChannelGroupingObject() { return m_grouping; }

        public IPhysicalModule[] PhysicalModuleArray { get { throw new NotSupportedException(); } }
        public event EventHandler ModuleLoaded { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public void LoadModule(string fileName, string dataSourceName) { throw new NotSupportedException(); }
        public event EventHandler ModuleSaved { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public void SaveModule(string fileName, string comment, SaveDataOptions data) { throw new NotSupportedException(); }
        public bool IsEnabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public RunStateValue RunState { get { throw new NotSupportedException(); } }
        public event RunStateChangedHandler RunStateChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public IDetailedStatus GetDetailedStatus() { throw new NotSupportedException(); }
        public IAcquisitionData GetAcquisitionDataObject() { throw new NotSupportedException(); }
        public bool IsValid { get { throw new NotSupportedException(); } }
        public bool IsGarbage { get { throw new NotSupportedException(); } }
        public event EventHandler ValidityChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public string UserName { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool IsReference { get { throw new NotSupportedException(); } }
        public bool IsReadOnlySetup { get { throw new NotSupportedException(); } }
        public bool IsDataAvailable { get { throw new NotSupportedException(); } }
        public string FilePath { get { throw new NotSupportedException(); } }
        public string FileName { get { throw new NotSupportedException(); } }
        public event EventHandler UserNameChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
    }

    public class StandInChannelGrouping : StandInObject, IChannelGrouping
    {
        private ArrayList m_groups = new ArrayList();

        public StandInChannelGrouping(int groups)
        {
            for (int i = 0; i < groups; i++)
            {
                m_groups.Add(new StandInChannelGroup());
            }
        }

        public ArrayList Groups { get { return m_groups; } set { throw new NotSupportedException(); } }
        public ArrayList Bits { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public event ObjectEventHandler GroupsChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public IChannelGroup CreateGroup(string userName) { throw new NotSupportedException(); }
        public void AddGroup(IChannelGroup group) { throw new NotSupportedException(); }
        public void RemoveGroup(string userName) { throw new NotSupportedException(); }
    }

    public class StandInChannelGroup : StandInObject, IChannelGroup
    {
        public string Name { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public short NumberOfBits { get { throw new NotSupportedException(); } }
        public string BitsAssigned { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public decimal TimeOffset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public event ObjectEventHandler NameChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event ObjectEventHandler TimeOffsetChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event ObjectEventHandler BitsAssignedChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event ObjectEventHandler PolarityChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event ObjectEventHandler CompareEnableChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public IChannelBit BitOfGroup(short bitNumber) { throw new NotSupportedException(); }
    }
}
