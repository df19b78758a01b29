namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;
    using System.Collections;
    using Zalrotor.LogicAnalyzer.Common;
    using Zalrotor.LogicAnalyzer.PlugIn;

    /// <summary> Defines the View for the top of the Control / View hierarchy.  </summary>
    public interface ITlaSystem : IValidity, IDefault
    {
        /// <summary> Run control the Logic n.v.n View. </summary>
        /// <remarks> Also provides notification of Run begin and end events, which allows other services to
        /// follow the application state. </remarks>
        /// <value> This object provides management of data collection for the analyzer. </value>
        ITlaRunControl RunControl { get; }

        /// <summary> Gives list of available Data Windows in the given application instance. </summary>
        /// <value> List of IDataWindow objects for all the available data windows. </value>
        ArrayList DataWindows { get; }

        /// <summary> Provides a list of data sources that are connected to the system. </summary>
        /// <value> List of IDataSource objects for all data sources connected to the system. This list is
        /// immutable. </value>
        ArrayList DataSources { get; }

        /// <summary> Collection of IPhysicalLAModule objects available for use with the application
        /// instance.  Each available module will appear once in this collection, and
        /// IPhysicalLAModule.IAmVisibleInTheApp is true. </summary>
        /// <value> A collection of instantiated physical modules of type IPhysicalLAModule. </value>
        ArrayList PhysicalLAModules { get; }

        /// <summary> Collection of all IPhysicalModule objects available for use with the application
        /// instance.  This list contains all the modules in PhysicalLAModules, plus all the other
        /// modules.  IPhysicalModule.IAmVisibleInTheApp is false for modules that are not in
        /// PhysicalLAModules. </summary>
        /// <value> A collection of instantiated physical modules of type IPhysicalModule. </value>
        ArrayList PhysicalModules { get; }

        /// <summary> Gives the collection of plug-ins that are currently active in the application. </summary>
        /// <value> The plug ins. </value>
        ArrayList PlugIns { get; }

        /// <summary> Gives the collection of plug-ins that are currently active in the application in
        /// MarshalByRefObject form. </summary>
        ArrayList MarshalByRefPlugIns { get; }

        /// <summary> Gives a list of all plug-in types that have been loaded into the application. </summary>
        /// <remarks> The array type returned by this property can be passed directly to the System.Collections.IList.CopyTo()
        /// method of the ArrayList class returned by the PlugIns property. </remarks>
        /// <value> All plug-in types. </value>
        Type[] PlugInTypes { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is visible in the
        /// application.
        /// </summary>
        /// <value>
        ///   <c>true</c> if is visible in the app; otherwise, <c>false</c>.
        /// </value>
        bool IsAppVisible { get; set; }

        /// <value> Gets or sets if message boxes should be shown or not. </value>
        bool MessageBoxesEnabled { get; set; }

        /// <value> Get current version of Zalrotor Logic Analyzer module, including build. </value>
        string SWVersion { get; }

        /// <value> Gets the complete path to the system state file the user last opened or saved on the local
        /// machine.  If a patterns file has been opened, this path will refer to the patterns file. </value>
        string FilePath { get; }

        /// <value> Gets the number of mainframes  connected to the application.  Each mainframe may have a
        /// number of modules installed.  If no mainframes are connected to the application, the app
        /// will still have one mainframe connection, the emulated mainframe. </value>
        int NumberOfMainframes { get; }

        /// <summary> Shared external signal line input signal specification.  This property defines the
        /// signal for the external signal lines shared by all modules supporting external signaling.
        /// These shared line configurations are independent of failure modes (High/Low) and
        /// polarities (Low-True/High-True). </summary>
        /// <value> The external signal in selection. </value>
        SignalsIn ExternalSignalIn { get; set; }

        /// <summary> Shared external signal line out signal specification.  This property defines the
        /// signal for the external signal lines shared by all modules supporting external signaling.
        /// </summary>
        /// <value> The external signal out selection. </value>
        SignalsOut ExternalSignalOut { get; set; }

        /// <summary> Get or set the global external signal polarity.  Defines the polarity of the external
        /// signal for the external signal lines shared by all modules supporting external signaling.
        /// false indicates High-True polarity on external signals.  true indicates Low-True polarity.
        /// </summary>
        /// <value> The status of the external signal out being set to LowTrue. </value>
        bool ExternalSignalOutLowTrue { get; set; }

        /// <summary> Get or set the global external signal trigger state.  Defines the triggered state of
        /// the external signal lines shared by all modules supporting external signaling. </summary>
        /// <value> The status of trigger external in being set to enabled. </value>
        bool ExternalTrigInEnabled { get; set; }

        /// <summary> Get or set the global external signal state when the module is 'not' triggered.
        /// Defines the status of the external signal lines shared by all modules supporting external
        /// signaling. </summary>
        /// <value> The status of trigger out being set to enabled. </value>
        bool ExternalTrigOutEnabled { get; set; }

        /// <value> Gets a list of all the symbol files currently loaded into the application. </value>
        string[] LoadedSymbolFiles { get; }

        /// <summary> Gives all the ISearchEngines available in the controlling View. </summary>
        /// <value> Array of all ISearchEngines specified for this master collection.  The array length is
        /// zero if there are no search engines.  The array is a shallow copy of the data structure, so
        /// additions and deletions to it are not reflected in the defining ITlaSystem object. </value>
        ISearchEngine[] SearchEngines { get; }

        /// <summary> Gets a IDataSource object, by specifying its name. </summary>
        /// <param name="name"> The name of the data source to get. </param>
        /// <returns> Returns an IDataSource-derived type corresponding to the name. </returns>
        IDataSource GetDataSourceByName(string name);

        /// <summary> Gets a IDataSource object, by specifying its file path. </summary>
        /// <param name="filePath"> Full path of the file to be found.. </param>
        /// <param name="name"> The name of the data source to get. </param>
        /// <returns> Returns an IDataSource-derived type found at filePath with name specified. </returns>
        IDataSource GetDataSourceByName(string filePath, string name);

        /// <summary> Gets the View of a logical module, specifying its slot number in the current
        /// emulated mainframe. </summary>
        /// <remarks> The type that is returned is derived from:
        /// - LogicModule
        ///   Logical module that headers a PoModClass and a linked list of
        ///   LaPodClass objects, one for each pod.
        ///
        /// - LogicModuleA
        ///   This is an array for the order in which the LogicModule themselves are laid out (one for each
        /// connected slot),   with internal references for elements connecting the modules.
        /// Providing a slot number does not return the single PoModClass or LaPodClass objects.
        ///
        /// - EmulatedLogicModule
        ///   This is the specific type for the emulated mainframe system.
        /// </remarks>
        /// <param name="slot"> The slot number of the module. </param>
        /// <returns> Returns an IDataSource object of the indicated logical module. </returns>
        IDataSource GetModuleBySlot(int slot);

        /// <summary> Gets the View of a logical module, specifying its slot number in the emulated or
        /// instrument mainframe. </summary>
        /// <remarks> The type that is returned is derived from:
        /// - LogicModule
        ///   Logical module that headers a PoModClass and a linked list of
        ///   LaPodClass objects, one for each pod.
        ///
        /// - LogicModuleA
        ///   This is an array for the order in which the LogicModule themselves are
        ///   laid out (one for each connected slot),   with internal references for
        ///   elements connecting the modules.  Providing a slot number does not return
        ///   the single PoModClass or LaPodClass objects.
        ///
        /// - EmulatedLogicModule
        ///   This is the specific type for the emulated mainframe system.
        /// </remarks>
        /// <param name="slot">      The slot number of the module. </param>
        /// <param name="mainframe"> The rack id. </param>
        /// <returns> Returns an IDataSource object of the indicated logical module. </returns>
        IDataSource GetModuleBySlot(int slot, int mainframe);

        /// <summary> Gets the diagnostic status on the mainframe. </summary>
        /// <returns> The diagnostic status. </returns>
        DiagnosticStatus GetDiagnosticStatus();

        /// <summary> Gets the calibration status on the mainframe. </summary>
        /// <returns> The calibration status. </returns>
        CalibrationStatus GetCalibrationStatus();

        /// <summary> Instantiates a plug-in for the application given a System.Type object that exposes
        /// the plug-in type. </summary>
        /// <param name="plugInType"> System.Type object that exposes the plug-in type. </param>
        /// <returns> A reference to the plug-in instance. </returns>
        IPlugIn CreatePlugInInstance(Type plugInType);

        /// <summary> Instantiates a plug-in for the application by name. </summary>
        /// <param name="assemblyQualifiedName"> A plug-in's name. </param>
        /// <returns> A reference to the plug-in instance. </returns>
        IPlugIn CreatePlugInInstance(string assemblyQualifiedName);

        /// <summary> Removes an instantiated plug-in from the application. </summary>
        /// <param name="plugIn"> Reference to the plug-in instance. </param>
        void DisposePlugInInstance(IPlugIn plugIn);

        /// <summary> Saves the current system state. </summary>
        /// <remarks> If fileName ends in .zip or .state, this method will check to see if any modules might
        /// require a log load.  If so, it will save the session as a .zip file, using the information
        /// provided in fileName to construct an appropriate path to the data files, otherwise it will
        /// be saved as a .state file.  The comment provided by the user will be sustained as
        /// commentary, limited to 1024 characters.  If a comment with a user was already provided it
        /// would be overwritten on each invocation of SaveSystem(). </remarks>
        /// <param name="fileName"> Filename to use for save operation to state of System. </param>
        /// <param name="comment">  Comment to save with state. </param>
        /// <param name="data">     Whether to save all raw data or just unsuppressed data. </param>
        void SaveSystem(string fileName, string comment, SaveDataOptions data);

        /// <summary> Loads the state.  Switches out the current state file and replaces it with a new one.  May
        /// optionally load data, if .zip appears somewhere in the file path. </summary>
        /// <exception cref="ApplicationException"> Thrown when load failed, including but not limited to:
        /// no file is specified,NET error in XML, data owner definition did not match system,Message
        /// that says to which Data Acquisition the mismatch exists,Non-existent Data Acquisition
        /// data,Could not restore file st:filepath,More Data Acquisition objects than files,No Data
        /// Acquisition file for data index,Non-existent file for data index. </exception>
        /// <param name="fileName"> Filename to use for load operation to state of System. </param>
        void LoadSystem(string fileName);

        /// <summary> Loads a symbol file in the TPI .NET system for symbol lookup when acquiring data for the
        /// first time.  Loads a dll program defined by the user code on the target system, provided
        /// the dll program has been compiled for Zalrotor Logic Analyzer n.v.n layers. </summary>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null.
        /// </exception>
        /// <param name="fileName">      The symbol filename; if 'null', the previous loaded dataset will be
        ///                              re-loaded. </param>
        /// <param name="preventUnload"> flag, if 'true', exempts this specific Symbol File from unloading
        ///                              when DefaultLa() is called. </param>
        /// <returns> the symbol file data object. </returns>
        ISymbolFile LoadSymbolFile(string fileName, bool preventUnload);

        /// <summary> Same as the 2-parameter overload, but in addition, takes the RangeSymbolOptions, which
        /// send the specified sample window's address range, usually a minimum of 0x10 would be given
        /// to handle the problem of data files that have an address near 0x00000000.  The compile
        /// phase errors out if these specifications are not given, because it will attempt to compile
        /// data that has no specified resolution.   Maximum resolution is ns/pt, and minimum 104
        /// ms/div, representing the LA display view.  The user interface reportedly makes all specified
        /// expansions to the options before calling this method. </summary>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null.
        /// </exception>
        /// <param name="fileName">      The symbol filename. </param>
        /// <param name="preventUnload"> flag, if 'true', exempts this specific Symbol File from unloading
        ///                              when DefaultLa() is called. </param>
        /// <param name="options">       options for controlling the range symbol. </param>
        /// <returns> the symbol file data object. </returns>
        ISymbolFile LoadSymbolFile(string fileName, RangeSymbolOptions options, bool preventUnload);

        /// <summary> Returns the single point in the acquisition view representing the causal point of
        /// trigger action with trigger management of its constituent modules.  Summarizes status of
        /// all system modules. </summary>
        /// <value> This value may be at variance with getting the LastIdealTriggerTime because it does not
        /// represent a 'guess'. </value>
        /// <remarks> If there is no trigger, it returns 0. </remarks>
        /// <returns> The time of trigger. </returns>
        decimal GetSystemTriggerTime();

        /// <summary> Returns a reference to the IDataSource from the specified source location (filePath),
        /// having the specified Network Identifier. </summary>
        /// <remarks> This method does not modify the current state. To all the state of the logic
        /// analyzer view to the acquired data, refer to ITlaSystem.LoadSystem method. </remarks>
        /// <param name="fileName">       Full directory path of the source, including the patterns
        ///                               filename. </param>
        /// <param name="dataSourceName"> The name of the data source to Load. </param>
        /// <returns> a reference to a data source. </returns>
        IDataSource LoadDataSource(string fileName, string dataSourceName);

        /// <summary> Unloads a IDataSource which was previously loaded via LoadDataSource(). </summary>
        /// <remarks> If the IDataSource is a file pattern source, it will no longer participate in
        /// system-level trigger and search sequencing.</remarks>
        /// <param name="dataSource"> Interface handle to data source to be unloaded. </param>
        void UnloadDataSource(IDataSource dataSource);

        /// <summary> Sets the trigger behavior of the communicating system; controls collaboration among the
        /// modules installed in Portable or Half Rack chassis. </summary>
        /// <remarks> This interface overlays three separate modes of operation of the system modules and
        /// MELD collaboration, IMMEDIATE, WAIT FOR TRIGGER, and WAIT FOR TRIGGER ARMED. It also
        /// disassociates a prior trigger setting from a particular module.</remarks>
        /// <param name="triggerOption"> Required; the trigger behavior required.  See documentation. </param>
        /// <param name="dataSource">    An IDataSource upon which to apply the trigger setting. </param>
        void SetSystemTrigger(SystemTrigger triggerOption, IDataSource dataSource);

        /// <summary> Creates the time correlator object for supporting Interprobe operation. </summary>
        ///
        /// <returns> The new correlator object. </returns>
        ICorrelator CreateCorrelatorObject();

        /// <summary> Provides true if a list of supplied modules can be merged (via Merge). </summary>
        /// <param name="moduleArray"> An array of modules. </param>
        /// <returns> true if it succeeds, false if it fails. </returns>
        bool CanMerge(ILAModule[] moduleArray);

        /// <summary> Merges the supplied modules together to create a unified module for data acquisition.
        /// </summary>
        /// <exception cref="System.ApplicationException"> Thrown when modules cannot be merged. Use
        /// CanMerge to prevent this exception. </exception>
        /// <param name="moduleArray"> An array of modules. </param>
        /// <returns> A new module. </returns>
        ILAModule Merge(ILAModule[] moduleArray);

        /// <summary> Unmerges the specified module and returns the individual modules that compromised it. </summary>
        /// <param name="module"> The module to unmerge. </param>
        /// <returns> An array of modules. </returns>
        ILAModule[] Unmerge(ILAModule module);

        /// <summary> Returns a list of the windows that are currently locked together. </summary>
        /// <remarks> This method will return null if there is no locked set  and an empty array if you
        /// only have one window.  It is always a minimum of 2 windows. </remarks>
        /// <returns> The locked windows. </returns>
        ILockingWindow[] GetLockedWindows();

        /// <summary> Sets a group of windows locked together. </summary>
        /// <remarks> The new locked set completely replaces the old one. If the locked set only contain
        /// one window or no windows, this is the same as locking nothing. </remarks>
        /// <param name="lockedSet">       The locked set. </param>
        /// <param name="referenceWindow"> This cursor acts as a reference. For all other windows, their
        ///                                cursors will move so that they are at the same distance from the
        ///                                reference window's cursor as they were when the reference
        ///                                window's cursor was moved. All windows move to the timestamp of
        ///                                the reference model when the set is changed. </param>
        void SetLockedWindows(ILockingWindow[] lockedSet, ILockingWindow referenceWindow);

        /// <summary> Returns a array of the Interprobe connections between modules. </summary>
        ///
        /// <returns> The interprobe connections list. </returns>
        InterprobeConnection[] GetInterprobeConnections();

        /// <summary> Requests that an interprobe be added to the system.  The owner of the la probe and
        /// oscilloscope are passed by reference to see if the connection requested was made
        /// successfully.  If so, the properties and interface member are filled in.  If not, a failure
        /// code is set and returned by reference in the interprobeConnection variable. </summary>
        ///
        /// <param name="connection"> [in,out] . </param>
        void AddInterprobeConnection(ref InterprobeConnection connection);

        /// <summary> Requests that an interprobe be added to the system with module's defined. </summary>
        ///
        /// <exception cref="ApplicationException"> Thrown when one or more required arguments are null or
        ///                                          are incorrect. </exception>
        /// <param name="physicalLA">    The physical la device instance. </param>
        /// <param name="outputChannel"> The output channel from the la  to be connected. </param>
        /// <param name="oscilloscope">  The instance of the physical device that contains the oscilloscope
        ///                              module. </param>
        /// <param name="inputChannel">  Input channel of oscilloscope module to be connected. </param>
        void AddInterprobeConnection(IPhysicalLAModule physicalLA, int outputChannel, IPhysicalModule oscilloscope, int inputChannel);

        /// <summary> Requests that an interprobe connection be removed from the system. </summary>
        ///
        /// <param name="connection"> [in,out] . </param>
        void RemoveInterprobeConnection(ref InterprobeConnection connection);

        /// <summary> Requests that an interprobe connection be removed from the system. </summary>
        ///
        /// <param name="physicalLA">    The source probe used in the connection. </param>
        /// <param name="outputChannel"> The channel on the source probe used in the connection. </param>
        /// <param name="oscilloscope">  The oscilloscope used in the connection. </param>
        /// <param name="inputChannel">  The oscilloscope channel used in the connection. </param>
        void RemoveInterprobeConnection(IPhysicalLAModule physicalLA, int outputChannel, IPhysicalModule oscilloscope, int inputChannel);

        /// <summary> Gets an interface to read and write global option state found under TLA main option
        /// page. </summary>
        ///
        /// <returns> A reference to ISystemOptionAccess. </returns>
        ISystemOptionAccess CreateSystemOptionAccess();

        /// <summary> Creates a master object for defining search parameters. </summary>
        /// <returns> An object that will report the count between bus acquisition events. </returns>
        ISearchEngine CreateSearchEngine();

        /// <summary> Remove  engine from the management of the View. </summary>
        /// <param name="searchEngine"> The ISearchEngine engine removed from view control. </param>
        void RemoveSearchEngine(ISearchEngine searchEngine);

        /// <summary> Indicates that the system's data sources have changed (been added or removed). </summary>
        event CollectionChangedHandler DataSourcesChanged;

        /// <summary> Indicates that the system's Interprobe connections have changed (been added or removed). </summary>
        event CollectionChangedHandler InterprobeConnectionsChanged;

        /// <summary> Indicates that the system's data windows have changed (been added or removed). </summary>
        event CollectionChangedHandler DataWindowsChanged;

        /// <summary> Indicates that plug-in instances have been added to or removed from the system. </summary>
        event CollectionChangedHandler PlugInsChanged;

        /// <summary> Indicates that locked set has changed. </summary>
        event EventHandler LockedSetChanged;
    }
}
