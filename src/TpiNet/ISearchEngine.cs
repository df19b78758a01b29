namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System;
    using Zalrotor.LogicAnalyzer.Common;

    /// <summary> An engine specifying the parameters to execute a search, providing methods to search
    /// for occurrences matching the parameters. An instance of this interface is created by calling
    /// ITlaSystem.CreateSearchEngine, removed (to free memory) by calling
    /// ITlaSystem.RemoveSearchEngine.  Code may use multiple ISearchEngines at once. </summary>
    public interface ISearchEngine
    {
        /// <value> Get or set a display name for this engine. </value>
        string Name { get; set; }

        /// <value> Collection of IModuleSearches specified for this engine in the order in which they will
        /// execute when the search is used. </value>
        IModuleSearch[] ModuleSearches { get; }

        /// <summary> Insert a new module search object into the enumeration of searches for a pod on a
        /// module.  Specifying the Main searches all channels of the module.  Specifying MagniVu
        /// searches all channels in the MagniVu data that are not part of groups with data in the main
        /// acquisition.  If filter is specified on a MagniVu search, this method will throw an
        /// ApplicationException. The new IModuleSearch will be placed at the end of the
        /// ModuleSearches collection. </summary>
        /// <param name="module">  The module. </param>
        /// <param name="dataSet"> Set of data to be searched: Main or MagniVu. </param>
        /// <returns> Returns the new IModuleSearch created for this module. </returns>
        IModuleSearch CreateModuleSearch(IModule module, SearchDataSet dataSet);

        /// <summary> Insert a new module search object into the enumeration of searches for a pod on a
        /// module.  Specifying the Main searches all channels of the module.  Specifying MagniVu
        /// searches all channels in the MagniVu data that are not part of groups with data in the main
        /// acquisition.  If filter is specified on a MagniVu search, this method will throw an
        /// ApplicationException. The new IModuleSearch will be placed at the end of the
        /// ModuleSearches collection. </summary>
        /// <param name="module">  The module. </param>
        /// <param name="filter">  The filter. </param>
        /// <param name="dataSet"> Set of data to be searched: Main or MagniVu. </param>
        /// <returns> Returns the new IModuleSearch object created for the module, filter, and data set. </returns>
        IModuleSearch CreateModuleSearch(IModule module, IFilter filter, SearchDataSet dataSet);

        /// <summary> Insert a new module search object into the enumeration of searches for a pod on a
        /// module.  Specifying the Main searches all channels of the module.  Specifying MagniVu
        /// searches all channels in the MagniVu data that are not part of groups with data in the main
        /// acquisition.  If filter is specified on a MagniVu search, this method will throw an
        /// ApplicationException. The new IModuleSearch object is inserted into the ModuleSearches
        /// collection at the given index. </summary>
        /// <param name="index">   Index at which to make this module search occur.  If index is less
        /// than zero or if index exceeds the number of elements currently in the module searches, a
        /// SearchServiceException is thrown. </param>
        /// <param name="module">  The module. </param>
        /// <param name="dataSet"> Set of data to be searched: Main or MagniVu. </param>
        /// <returns> The IModuleSearch object. </returns>
        IModuleSearch CreateModuleSearch(int index, IModule module, SearchDataSet dataSet);

        /// <summary> Insert a new module search object into the enumeration of searches for a pod on a
        /// module.  Specifying the Main searches all channels of the module.  Specifying MagniVu
        /// searches all channels in the MagniVu data that are not part of groups with data in the main
        /// acquisition.  If filter is specified on a MagniVu search, this method will throw an
        /// ApplicationException. The new IModuleSearch object is inserted into the ModuleSearches
        /// collection at the given index. </summary>
        /// <param name="index">   Index at which to make this module search occur.  If index is less
        /// than zero or if index exceeds the number of elements currently in the module searches, a
        /// SearchServiceException is thrown. </param>
        /// <param name="module">  The module. </param>
        /// <param name="filter">  The filter. </param>
        /// <param name="dataSet"> Set of data to be searched: Main or MagniVu. </param>
        /// <returns> IModuleSearch object. </returns>
        IModuleSearch CreateModuleSearch(int index, IModule module, IFilter filter, SearchDataSet dataSet);

        /// <summary> Removes a module search object from the enumeration of this engine. </summary>
        /// <param name="moduleSearch"> The module search object to remove. </param>
        void RemoveModuleSearch(IModuleSearch moduleSearch);

        /// <summary> Searches the entire buffer of acquired data in one search operation and calls the
        /// accompanying callback completion routine when done. </summary>
        /// <param name="direction">     'true' means forward search; 'false' means backward search. </param>
        /// <param name="fromTimestamp"> Starting timestamp from which to perform the search. </param>
        /// <param name="foundTimestamp">
        /// [out] timestamp at which the occurrence was found. Timestamp
        /// response is returned   as a RangeResult value containing the minimum timestamp and the
        /// maximum timestamp for acquisitions in mixed mode. A CollectionSearchTimeout mechanism
        /// is in place to prepare for the handling of large acquisitions and the display in MagniVu
        /// Collection.  The search can return false if the process has not completed
        /// within the timer defined timeout period.  The code should handle presenting the user the
        /// status of the CollectionSearch (Progress) to prevent the user from feeling that the
        /// application is no longer responding. </param>
        /// <returns> True if an occurrence was found; false if this ISearchEngine was not configured to
        /// search on the requested port or unable to find a match using the specified search
        /// parameters. </returns>
        bool Search(bool direction, decimal fromTimestamp, ref decimal foundTimestamp);

        /// <summary> Searches through the main acquisition in one time on the current search parameters. </summary>
        /// <param name="direction">     'true' means forward search; 'false' means backward search. </param>
        /// <param name="fromTimestamp"> From timestamp. </param>
        /// <param name="maxSamples">    Maximum samples to search. </param>
        /// <param name="foundTimestamp">
        /// [out] timestamp at which the occurrence was found. Timestamp
        /// response is returned   as a RangeResult value containing the minimum timestamp and the
        /// maximum timestamp for acquisitions in mixed mode. A CollectionSearchTimeout mechanism
        /// is in place to prepare for the handling of large acquisitions and the display in MagniVu
        /// Collection.  The search can return false if the process has not completed
        /// within the timer defined timeout period.  The code should handle presenting the user the
        /// status of the CollectionSearch (Progress) to prevent the user from feeling that the
        /// application is no longer responding. </param>
        /// <returns> True if an occurrence was found; false if this ISearchEngine was not configured to
        /// search on the requested port or unable to find a match using the specified search
        /// parameters. </returns>
        bool Search(bool direction, decimal fromTimestamp, long maxSamples, ref decimal foundTimestamp);

        /// <summary> Performs a search using the specified criteria based on which portions of the current
        /// acquisition are being shown.  If shownWindows is set to 'StateDisplay', the search will use
        /// the acquired data from items contained in the current state display portion of the current
        /// run data.  If shownWindows is set to 'TimingDisplay', the search will use the MagniVu
        /// acquired data in the current run data, including only items that are not also displayed in
        /// the state display portions.  If shownWindows is set to 'TimingAxis', only the time stamps
        /// will be used for the search.  If shownWindows is set to 'MixedMode', the state display
        /// data will be used where both continuous and Off states are present, and the MagniVu timing
        /// data will be used where Off state data is present. This method executes the search
        /// synchronously (in the foreground).  The return value of this method is false if the search
        /// could not be completed, for example, if this search refers to a module which control of
        /// the application  is not in STOPPED state. </summary>
        /// <remarks> This method guarantees that the search results are valid (if the method returns
        /// true) for as long as the search criteria are the same.  Any change to the search criteria
        /// will invalidate search results that the search generates. </remarks>
        /// <param name="direction">     'true' means forward search; 'false' means backward search. </param>
        /// <param name="fromTimestamp"> Starting timestamp from which to perform the search. </param>
        /// <param name="maxSamples">    Maximum search samples depending on shown windows. </param>
        /// <param name="searchResult">  Single SearchResult that gets populated with the details of
        /// (SampleNo, Timestamp, RowNo) for the search occurrence. </param>
        /// <returns> true if the search succeeded; false otherwise. </returns>
        bool Search(bool direction, decimal fromTimestamp, long maxSamples, SearchResult searchResult);

        /// <summary> Performs the search and returns an array of search results, where the array length is the
        /// number of times in the buffer that this occurred. In this version of the method, you
        /// specify the size of the output array that you are passing to the method. </summary>
        /// <param name="direction">     'true' means forward search; 'false' means backward search. </param>
        /// <param name="fromTimestamp"> Starting timestamp from which to perform the search. </param>
        /// <param name="maxSamples">    Maximum search samples depending on shown windows. </param>
        /// <param name="searchResults"> the output array that is passed in. </param>
        /// <returns> the number of results found in the search. </returns>
        long Search(bool direction, decimal fromTimestamp, long maxSamples, SearchResult[] searchResults);

        /// <summary> Performs the search in a target module and returns its search results. If search cannot
        /// be performed, this method would return false.  A single SearchResult object is expected to
        /// be passed in and will be populated with the details of (SampleNo, Timestamp, RowNo) for the
        /// search occurrence. </summary>
        /// <param name="direction">    'true' means forward search; 'false' means backward search. </param>
        /// <param name="module">       the module to search on. </param>
        /// <param name="startSample">  the sample number in which to start the search. </param>
        /// <param name="maxSamples">   Maximum search samples depending on shown windows. </param>
        /// <param name="searchResult"> the search result, which is valid only if the method returns
        /// true </param>
        /// <returns> true if the search succeeded; false otherwise. </returns>
        bool Search(bool direction, IModule module, long startSample, long maxSamples, SearchResult searchResult);

        /// <summary> Gets the number of occurences starting from the specified sample number in the buffer. </summary>
        /// <param name="direction">     'true' means forward search; 'false' means backward search. </param>
        /// <param name="fromTimestamp"> Starting timestamp from which to perform the search. </param>
        /// <param name="maxSamples">    Maximum number of samples to search. </param>
        /// <returns> the number of matches found. </returns>
        long GetNoOfOccurrences(bool direction, decimal fromTimestamp, long maxSamples);

        /// <summary> This method searches for and returns the cumulative minimum value from a set of results
        /// from a boolean search.  Search operations herein pertain to values and are irrespective of
        /// trigger sequence level configurations. This method is suitable for unsigned integers only. </summary>
        /// <param name="module">     Search on the data acquired by this module. </param>
        /// <param name="filter">     Present when defining search parameters on a timing signal; null otherwise. </param>
        /// <param name="dataSet">    Set of data to be searched with; Main or MagniVu. </param>
        /// <param name="channelGroup">     Search only on this channel group. </param>
        /// <param name="fromSample"> Starting sample to search from. </param>
        /// <param name="maxSamples"> Maximum search samples depending on shown windows. </param>
        /// <param name="lesserThanValue"> Search for minimum value lesser than this upper bound in string. </param>
        /// <returns> the minimum search result value found. </returns>
        long SearchMinValue(IModule module, IFilter filter, SearchDataSet dataSet, IChannelGroup channelGroup, long fromSample, long maxSamples, string lesserThanValue);

        /// <summary> This method searches for and returns the cumulative maximal value from a set of results
        /// from a boolean search.  Search operations herein pertain to values and are irrespective of
        /// trigger sequence level configurations. This method is suitable for unsigned integers only. </summary>
        /// <param name="module">     Search on the data acquired by this module. </param>
        /// <param name="filter">     Present when defining search parameters on a timing signal; null otherwise. </param>
        /// <param name="dataSet">    Set of data to be searched with; Main or MagniVu. </param>
        /// <param name="channelGroup">     Search only on this channel group. </param>
        /// <param name="fromSample"> Starting sample to search from. </param>
        /// <param name="maxSamples"> Maximum search samples depending on shown windows. </param>
        /// <param name="greaterThanValue"> Search for maximum value greater than this lower bound in string. </param>
        /// <returns> the maximum search result value found. </returns>
        long SearchMaxValue(IModule module, IFilter filter, SearchDataSet dataSet, IChannelGroup channelGroup, long fromSample, long maxSamples, string greaterThanValue);

        /// <summary> Prepare for the termination algorithm before a Search Event Transition is used. </summary>
        void PrepareEventTransitionsSearch();

        /// <summary> Creates multiple search results for the specified search that terminate in the backward
        /// direction of the acquired data.  Reset operations are required for the termination algorithm to be
        /// obsolete and for a new one to be re-initiated.  This approach is suitable for programming Cursor
        /// jumps between search transitions, where view must be reset when a new dataset, the
        /// GetNextTransition is used first. </summary>
        /// <param name="direction">     'true' means forward search; 'false' means backward search. </param>
        /// <param name="fromTimestamp"> Starting timestamp from where to perform the search. </param>
        /// <param name="maxSamples">    Maximum search samples depending on shown windows. </param>
        /// <param name="searchResults"> array of object SearchResult, and index 0 is the transition nearest the
        /// starting timestamp.  Supplying an array that allocates SearchResult for an array length
        /// of two, or more, allows for the transition width to be determined. </param>
        /// <returns> number of occurrences. </returns>
        long SearchEventTransitions(bool direction, decimal fromTimestamp, long maxSamples, SearchResult[] searchResults);

        /// <summary> Gets the total number of transitions recognized within all the memory events of the
        /// acquisition.  A memory event is a single field bit (frame), or a collection thereof on one bus.  The
        /// counting method takes into account buffer configuration, memory depth, and as it is only suitable for
        /// a state display, there must be a known number of fields.  Sample Numbers are not included in this
        /// method, because the same amount of transitions can be found on a MagniVu Window (example: when a ns
        /// resolution Waveform View is used in combination with a State Display, and the Waveform Window is
        /// triggered by the 'Main' Trigger Window).  Call PrepareEventTransitionsSearch prior to calling this
        /// method if this is the first Event Transition Search being performed.  If you need to count
        /// occurrences while searching for specific occurrences, you will need to call PrepareEventTransitions
        /// Search and then EndEventTransitionsSearch to completely cancel the search. </summary>
        /// <param name="direction">     'true' means forward search; 'false' means backward search. </param>
        /// <param name="fromTimestamp"> Starting timestamp from where to perform the search. </param>
        /// <param name="maxSamples">    Maximum search samples depending on shown windows. </param>
        /// <returns> the number of search occurrences. </returns>
        long GetNoOfEventTransitions(bool direction, decimal fromTimestamp, long maxSamples);

        /// <summary> This method terminates the algorithm reset for searches on bus events, as opposed to the View
        /// method ResetEventSearch.  Transition level searches already in progress will end when an event has
        /// been found.  Use this when it is not the same dataset being re-searched.  Otherwise, rely on the View
        /// hierarchy of this method. </summary>
        void EndEventTransitionsSearch();

        /// <summary> Aborts the search. </summary>
        void Abort();

        /// <summary> Returns the progress of the search. </summary>
        int GetProgress(int moduleIndex);
    }
}
