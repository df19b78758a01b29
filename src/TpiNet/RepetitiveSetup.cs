/*
 * Bundles save settings, run-count settings, open-file settings and a table mapping ILAModule keys
 * to RepetitiveCompareOperator values. The constructor runs InitMembers to set every field and
 * create the table, then applies its own argument; the compare methods edit that table, and
 * GetComparisons hands the same table out.
 */
namespace Zalrotor.LogicAnalyzer.TpiNet
{
    #region Using

    using System;
    using System.Collections;
    using Zalrotor.LogicAnalyzer.Common;

    #endregion

    /// <summary>
    /// Copying this struct copies the Hashtable reference, not the table, so all copies share one
    /// set of comparisons until InitMembers gives one of them a new table.
    /// </summary>
    [Serializable()]
    public struct RepetitiveSetup
    {
        #region Fields

        //
        // **WARNING** Make sure to modify IRepetitiveSetup.Setup
        //             if a member is added, as well as the ctor and any
        //             other place needed.
        //

        RepetitiveSaveOptions  m_saveFileOptions;
        IDataSource m_savedDataSource; 
        IExportData m_exportedDataWindow;
        string m_savePath;
        bool m_isNewFile;
        long m_startingSuffix;
        bool m_isInfiniteRun;
        long m_iterationLimit;
        bool m_isFileOpened;
        string m_openFileCommandLine;
        string m_openFileInitialDirectory;
        bool m_isOpenFileMinimized;

        /// <summary>
        /// Null until the constructor or InitMembers runs, so on a value made with new
        /// RepetitiveSetup() or default, AddCompare, RemoveCompare and RemoveAllCompares throw
        /// NullReferenceException and GetComparisons returns null.
        /// </summary>
        private Hashtable  m_compareTable;   // Key = ILAModule object, Value = Comparison operator

        #endregion

        #region Constructor 

        public RepetitiveSetup(bool isInfiniteRun)
        {
            // Clears every field first, since a struct constructor must assign all fields before
            // calling an instance method such as InitMembers.
            this = new RepetitiveSetup();
            this.InitMembers();
            // Must follow InitMembers, which sets IsInfiniteRun to true; in the other order the
            // argument would be overwritten.
            this.m_isInfiniteRun = isInfiniteRun;
        }

        #endregion

        #region Property

        public RepetitiveSaveOptions SaveFileOptions
        {
            get
            {
                return m_saveFileOptions;
            }
            set
            {
                m_saveFileOptions = value;
            }
        }
        
        public IDataSource SavedDataSource
        {
            get
            {
                return m_savedDataSource;
            }
            set
            {
                m_savedDataSource = value;
            }
        }
        
        public IExportData ExportedDataWindow
        {
            get
            {
                return m_exportedDataWindow;
            }
            set
            {
                m_exportedDataWindow = value;
            }
        }
        
        public string SavePath
        {
            get
            {
                return m_savePath;
            }
            set
            {
                m_savePath = value;
            }
        }
        
        public bool IsNewFile
        {
            get
            {
                return m_isNewFile;
            }
            set
            {
                m_isNewFile = value;
            }
        }

        public long StartingSuffix
        {
            get
            {
                return m_startingSuffix;
            }
            set
            {
                m_startingSuffix = value;
            }
        }

        public bool IsInfiniteRun
        {
            get
            {
                return m_isInfiniteRun;
            }
            set
            {
                m_isInfiniteRun = value;
            }
        }

        public long IterationLimit
        {
            get
            {
                return m_iterationLimit;
            }
            set
            {
                m_iterationLimit = value;
            }
        }

        public bool IsFileOpened
        {
            get
            {
                return m_isFileOpened;
            }
            set
            {
                m_isFileOpened = value;
            }
        }

        public string OpenFileCommandLine
        {
            get
            {
                return m_openFileCommandLine;
            }
            set
            {
                m_openFileCommandLine = value;
            }
        }
        
        public string OpenFileInitialDirectory
        {
            get
            {
                return m_openFileInitialDirectory;
            }
            set
            {
                m_openFileInitialDirectory = value;
            }
        }
        
        public bool IsOpenFileMinimized
        {
            get
            {
                return m_isOpenFileMinimized;
            }
            set
            {
                m_isOpenFileMinimized = value;
            }
        }

        #endregion

        #region External Methods

        /// <summary>
        /// Hashtable.Add throws ArgumentException if the module is already a key and
        /// ArgumentNullException for a null module; call RemoveCompare first to change an operator.
        /// </summary>
        public void AddCompare(ILAModule module,
                               RepetitiveCompareOperator compareOperator)
        {
            m_compareTable.Add(module, compareOperator);
        }

        /// <summary>
        /// Removing a module that has no entry does nothing; a null module throws
        /// ArgumentNullException.
        /// </summary>
        public void RemoveCompare(ILAModule module)
        {
            m_compareTable.Remove(module);
        }

        public void RemoveAllCompares()
        {
            m_compareTable.Clear();
        }

        /// <summary>
        /// Returns the live table, not a copy, so changes made through it change this setup and
        /// every copy that shares the table.
        /// </summary>
        public Hashtable GetComparisons()
        {
            return m_compareTable;
        }

        /// <summary>
        /// Resets to DoNotSave, suffix 1, endless run, limit 1, no file opened, and null paths and
        /// command line. A new empty table replaces the old one, so copies taken earlier keep the
        /// old table and its entries.
        /// </summary>
        public void InitMembers()
        {
            m_saveFileOptions = RepetitiveSaveOptions.DoNotSave;
            m_savedDataSource = null; 
            m_exportedDataWindow = null; 
            m_savePath = null; 
            m_isNewFile = false;
            m_startingSuffix = 1;
            m_isInfiniteRun = true;
            m_iterationLimit = 1;
            m_isFileOpened = false;
            m_openFileCommandLine = null;
            m_openFileInitialDirectory = null;
            m_isOpenFileMinimized = false;
            m_compareTable = new Hashtable();
        }
        #endregion
    }
}
