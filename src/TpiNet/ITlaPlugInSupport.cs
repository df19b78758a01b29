namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;
    using System.Windows.Forms;
    using Zalrotor.LogicAnalyzer.Common;
    using Zalrotor.LogicAnalyzer.PlugIn;

    /// <summary> Services the application offers to its plug-ins. </summary>
    public interface ITlaPlugInSupport : IServiceProvider
    {
        /// <value> The top level system object. </value>
        ITlaSystem System { get; }

        /// <value> The path of the data windows. </value>
        string DataWindowPath { get; }

        /// <value> The data window that is currently active. </value>
        IDataWindow ActiveDataWindow { get; }

        /// <value> The colors used by the application. </value>
        ITlaColors ApplicationColors { get; }

        /// <summary> Gets a service of the specified type. </summary>
        /// <param name="serviceType"> The type of the service. </param>
        /// <returns> The service object. </returns>
        new object GetService(Type serviceType);

        /// <summary> Makes a top level form a child of the application window. </summary>
        void TopLevelFormToChild(Form topLevelForm);

        /// <summary> Makes a child form a top level form. </summary>
        void ChildFormToTopLevel(Form childForm);

        /// <summary> Prevents acquisitions from running on behalf of the given plug-in. </summary>
        void BlockRun(IPlugIn blocker);

        /// <summary> Releases a block placed by BlockRun. </summary>
        void UnblockRun(IPlugIn blocker);

        /// <summary> Shows the dialog for adding a data source. </summary>
        void ShowAddDataSourceDialog();

        /// <summary> Shows a help topic by its identifier in the given help file. </summary>
        void ShowHelpTopic(int topicID, string file);

        /// <summary> Shows a help topic by its name. </summary>
        void ShowHelpTopic(string topicName);

        /// <summary> Shows a file open dialog. </summary>
        /// <returns> true if the user chose a file. </returns>
        bool ShowOpenDialog(string title, string filter, ref string path);

        /// <summary> Shows a file save dialog. </summary>
        /// <returns> true if the user chose a file. </returns>
        bool ShowSaveDialog(string title, string filter, ref string path);

        /// <summary> Gets the identifiers of the plug-ins of the given type saved in a file. </summary>
        string[] GetSavedPlugInIDs(string filePath, Type plugInType);

        /// <summary> Gets the saved data of a plug-in by its saved identifier. </summary>
        PlugInSavedInfo GetSavedData(string filePath, string savedPlugInID);

        /// <summary> Gets the saved data of a plug-in by its type. </summary>
        PlugInSavedInfo GetSavedData(string filePath, Type plugInType);

        /// <summary> Adds a tab that does not belong to a data window. </summary>
        void AddIndependentTab(Control tabContent, string label, TabbedWindowID tabbedID);

        /// <summary> Adds a tab that belongs to a listing window. </summary>
        void AddTabForWindow(Control tabContent, string label, IListingWindow window, TabbedWindowID tabbedID);

        /// <summary> Adds a tab that belongs to a waveform window. </summary>
        void AddTabForWindow(Control tabContent, string label, IWaveformWindow window, TabbedWindowID tabbedID);

        /// <summary> Pins the tabbed window. </summary>
        void PinTabbedWindow(TabbedWindowID tabbedID);

        /// <summary> Unpins the tabbed window. </summary>
        void UnpinTabbedWindow(TabbedWindowID tabbedID);

        /// <summary> Shows a file open dialog with a default extension and initial file name. </summary>
        /// <returns> true if the user chose a file. </returns>
        bool ShowFileOpenDialog(string title, string defaultExtn, string initialFileName, string filter, ref string path);

        /// <summary> Shows a file save dialog with a default extension and initial file name. </summary>
        /// <returns> true if the user chose a file. </returns>
        bool ShowFileSaveDialog(string title, string defaultExtn, string initialFileName, string filter, ref string path);

        /// <summary> Shows the dialog for saving a module setup. </summary>
        void ShowSaveModuleDialog(IModule module);

        /// <summary> Shows the dialog for saving a module setup under a new name. </summary>
        void ShowSaveAsModuleDialog(IModule module);

        /// <summary> Shows the dialog for loading a module setup. </summary>
        void ShowLoadModuleDialog(IModule module);

        /// <summary> Shows the dialog for saving a trigger. </summary>
        void ShowSaveTriggerDialog(IModule module);

        /// <summary> Shows the dialog for saving a trigger under a new name. </summary>
        void ShowSaveAsTriggerDialog(IModule module);

        /// <summary> Shows the dialog for loading a trigger. </summary>
        void ShowLoadTriggerDialog(IModule module);

        /// <summary> Shows the dialog for loading a symbol file. </summary>
        /// <returns> The chosen symbol file. </returns>
        string ShowLoadSymbolFileDialog();

        /// <summary> Shows the dialog for loading a symbol file, owned by the given control. </summary>
        /// <returns> The chosen symbol file. </returns>
        string ShowLoadSymbolFileDialog(Control ctrl);

        /// <summary> Occurs when the system is idle. </summary>
        event EventHandler SystemIdle;

        /// <summary> Occurs when the active data window changes. </summary>
        event EventHandler ActiveDataWindowChanged;

        /// <summary> Shows a message box. </summary>
        /// <returns> The button the user pressed. </returns>
        int ShowMessageBox(string Message, string Button, string Icon, string Default);
    }
}
