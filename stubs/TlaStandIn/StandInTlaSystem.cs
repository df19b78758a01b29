// Stand-in for the logic analyzer application: its ITlaSystem. Only what the example remote
// client and the tests call is done for real; every other member throws NotSupportedException.
namespace Zalrotor.LogicAnalyzer.TlaStandIn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Zalrotor.LogicAnalyzer.Common;
    using Zalrotor.LogicAnalyzer.PlugIn;
    using Zalrotor.LogicAnalyzer.TpiNet;

    public class StandInTlaSystem : StandInObject, ITlaSystem
    {
        private readonly StandInLAModule m_laModule = new StandInLAModule("Stand-in logic analyzer", 2, 4);
        private readonly StandInScopeModule m_scopeModule = new StandInScopeModule("Stand-in oscilloscope", 4);
        private readonly List<InterprobeConnection> m_connections = new List<InterprobeConnection>();

        public string SWVersion
        {
            get { return "Logic analyzer stand-in " + typeof(StandInTlaSystem).Assembly.GetName().Version; }
        }

        public ArrayList PhysicalLAModules
        {
            get { return new ArrayList { m_laModule }; }
        }

        public ArrayList PhysicalModules
        {
            get { return new ArrayList { m_laModule, m_scopeModule }; }
        }

        public event CollectionChangedHandler InterprobeConnectionsChanged;

        public void AddInterprobeConnection(ref InterprobeConnection connection)
        {
            m_connections.Add(connection);
            if (InterprobeConnectionsChanged != null)
            {
                InterprobeConnectionsChanged(this, new SystemCollectionEventArgs(connection, true));
            }
        }

        public InterprobeConnection[] GetInterprobeConnections()
        {
            return m_connections.ToArray();
        }

        public ITlaRunControl RunControl { get { throw new NotSupportedException(); } }
        public ArrayList DataWindows { get { throw new NotSupportedException(); } }
        public ArrayList DataSources { get { throw new NotSupportedException(); } }
        public ArrayList PlugIns { get { throw new NotSupportedException(); } }
        public ArrayList MarshalByRefPlugIns { get { throw new NotSupportedException(); } }
        public Type[] PlugInTypes { get { throw new NotSupportedException(); } }
        public bool IsAppVisible { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool MessageBoxesEnabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string FilePath { get { throw new NotSupportedException(); } }
        public int NumberOfMainframes { get { throw new NotSupportedException(); } }
        public SignalsIn ExternalSignalIn { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public SignalsOut ExternalSignalOut { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool ExternalSignalOutLowTrue { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool ExternalTrigInEnabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool ExternalTrigOutEnabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string[] LoadedSymbolFiles { get { throw new NotSupportedException(); } }
        public ISearchEngine[] SearchEngines { get { throw new NotSupportedException(); } }
        public event CollectionChangedHandler DataSourcesChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event CollectionChangedHandler DataWindowsChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event CollectionChangedHandler PlugInsChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event EventHandler LockedSetChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public IDataSource GetDataSourceByName(string name) { throw new NotSupportedException(); }
        public IDataSource GetDataSourceByName(string filePath, string name) { throw new NotSupportedException(); }
        public IDataSource GetModuleBySlot(int slot) { throw new NotSupportedException(); }
        public IDataSource GetModuleBySlot(int slot, int mainframe) { throw new NotSupportedException(); }
        public DiagnosticStatus GetDiagnosticStatus() { throw new NotSupportedException(); }
        public CalibrationStatus GetCalibrationStatus() { throw new NotSupportedException(); }
        public IPlugIn CreatePlugInInstance(Type plugInType) { throw new NotSupportedException(); }
        public IPlugIn CreatePlugInInstance(string assemblyQualifiedName) { throw new NotSupportedException(); }
        public void DisposePlugInInstance(IPlugIn plugIn) { throw new NotSupportedException(); }
        public void SaveSystem(string fileName, string comment, SaveDataOptions data) { throw new NotSupportedException(); }
        public void LoadSystem(string fileName) { throw new NotSupportedException(); }
        public ISymbolFile LoadSymbolFile(string fileName, bool preventUnload) { throw new NotSupportedException(); }
        public ISymbolFile LoadSymbolFile(string fileName, RangeSymbolOptions options, bool preventUnload) { throw new NotSupportedException(); }
        public decimal GetSystemTriggerTime() { throw new NotSupportedException(); }
        public IDataSource LoadDataSource(string fileName, string dataSourceName) { throw new NotSupportedException(); }
        public void UnloadDataSource(IDataSource dataSource) { throw new NotSupportedException(); }
        public void SetSystemTrigger(SystemTrigger triggerOption, IDataSource dataSource) { throw new NotSupportedException(); }
        public ICorrelator CreateCorrelatorObject() { throw new NotSupportedException(); }
        public bool CanMerge(ILAModule[] moduleArray) { throw new NotSupportedException(); }
        public ILAModule Merge(ILAModule[] moduleArray) { throw new NotSupportedException(); }
        public ILAModule[] Unmerge(ILAModule module) { throw new NotSupportedException(); }
        public ILockingWindow[] GetLockedWindows() { throw new NotSupportedException(); }
        public void SetLockedWindows(ILockingWindow[] lockedSet, ILockingWindow referenceWindow) { throw new NotSupportedException(); }
        public ISystemOptionAccess CreateSystemOptionAccess() { throw new NotSupportedException(); }
        public ISearchEngine CreateSearchEngine() { throw new NotSupportedException(); }
        public void RemoveSearchEngine(ISearchEngine searchEngine) { throw new NotSupportedException(); }
        public bool IsValid { get { throw new NotSupportedException(); } }
        public bool IsGarbage { get { throw new NotSupportedException(); } }
        public event EventHandler ValidityChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public event EventHandler Defaulted { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        public void Default() { throw new NotSupportedException(); }
        public void AddInterprobeConnection(IPhysicalLAModule physicalLA, int outputChannel, IPhysicalModule oscilloscope, int inputChannel) { throw new NotSupportedException(); }
        public void RemoveInterprobeConnection(ref InterprobeConnection connection) { throw new NotSupportedException(); }
        public void RemoveInterprobeConnection(IPhysicalLAModule physicalLA, int outputChannel, IPhysicalModule oscilloscope, int inputChannel) { throw new NotSupportedException(); }
    }
}
