/*
 * Maps CSV column names to column indices using two sorted lists. ColumnDefinitions holds the
 * known columns, keyed by lowercased name and numbered in the order they are defined. Columns
 * holds the columns actually found in a file, each keyed by its definition's name and carrying its
 * real position in that file. The usual sequence is to define columns first, then register each
 * header cell with RegisterColumn, then call Validate, and after that look columns up with
 * FindColumn or the indexer. IxvivanColumnManager fills the definitions once from EIxvivanColumn
 * and shares that one list with every instance it creates.
 */
namespace SYBETRO.IO.Common
{
    using SYBETRO.Tools.LoggingSystem.DLog;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    [DebuggerDisplay("Name = {Name}, Idx = {Idx}")]
    public class Column
    {
        #region Ctors

        public Column(string name, int idx)
        {
            Name = name;
            Idx = idx;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Lets a Column stand wherever an int is expected, such as an array index, by yielding
        /// Idx.
        /// </summary>
        public static implicit operator int(Column col) { return col.Idx; }

        #endregion

        #region Properties

        public string Name { get; protected set; }
        public int Idx { get; protected set; }

        #endregion
    }

    public class ColumnManager
    {
        #region Members
        /// <summary>
        /// When true, FindColumn returns only columns registered from the file and never falls back
        /// to the definitions.
        /// </summary>
        bool IsParser;

        static readonly Logger Log = LogManager.GetCurrentClassLogger();
        #endregion

        #region Ctors

        public ColumnManager(bool is_parser = false)
        {
            IsParser = is_parser;
            Columns = new SortedList<string, Column>();
            ColumnDefinitions = new SortedList<string, Column>();
        }

        #endregion

        #region Functions

        public Column this[string name] { get { return FindColumn(name); } }

        public Column FindColumn(string name)
        {
            Column col = null;

            // Columns is searched with the name exactly as passed. It is keyed by the definition's
            // spelling, so a name with different casing misses here.
            if (this.Columns != null) { this.Columns.TryGetValue(name, out col); }

            // The fallback returns a new Column carrying the caller's name and the definition's
            // index. It is not stored in Columns, so each call builds a fresh object.
            if (col == null && !IsParser)
            {
                Column def_col = null;
                if(ColumnDefinitions.TryGetValue(name.ToLower(), out def_col)
                    && def_col != null)
                {
                    col = new Column(name, def_col.Idx);
                }
            }
            
            return col;
        }

        /// <summary>
        /// Records that a defined column sits at file position idx and returns whether the name was
        /// defined. Undefined names are only logged. Registering the same defined name twice makes
        /// SortedList.Add throw.
        /// </summary>
        public bool RegisterColumn(string name, int idx)
        {
            Column col_def = null;
            this.ColumnDefinitions.TryGetValue(name.ToLower(), out col_def);

            // The new column keeps the caller's spelling, but it is stored under the definition's
            // spelling so later lookups use that key.
            var col = new Column(name, idx);

            if (col_def == null) { Log.Info("Could not parse given coulmn values \"" + name + "\", they are not defined within " + "IXVIVAN .csv format.", "RegisterColumn"); }
            else { Columns.Add(col_def.Name, col); }

            return col_def != null;
        }

        public void RegisterColumnDefinition(string name)
        {
            Column col = null;
            // The duplicate check ignores case, so "Name" after "name" is logged and skipped and
            // uses up no index.
            if (ColumnDefinitions.TryGetValue(name.ToLower(), out col)) { Log.Error("Given column is already registered!", "RegisterColumnDefinition"); return; }

            // The index is the count before adding, so definitions are numbered 0, 1, 2 in call
            // order. For example, "A", "B", "a" gives A→0 and B→1, and the third call is rejected.
            int idx = this.ColumnDefinitions.Count;
            ColumnDefinitions.Add(name.ToLower(), new Column(name, idx));
        }

        /// <summary>
        /// Reports the registered columns if there are any, otherwise the definitions.
        /// </summary>
        public int Count { get { return this.Columns.Count <= 0 ? this.ColumnDefinitions.Count : this.Columns.Count; } }

        /// <summary>
        /// Compares every pair of registered columns, so a clash between two columns is reported
        /// twice, once in each order. Returns false when no column is registered, even if there are
        /// no clashes.
        /// </summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (var col in Columns.Values)
            {
                foreach (var col2 in Columns.Values)
                {
                    if (col != col2 && col.Idx == col2.Idx)
                    {
                        SYBETRO.Tools.SYBETROTools.ShowDbgMsg(
                            string.Format("There are two entries in column definitions with the same index (\"{0}\" and \"{1}\" have index \"{2}\")"
                            , col.Name, col2.Name, col.Idx)
                            );
                        valid = false;
                    }
                }
            }

            return Columns.Count > 0 & valid;
        }

        /// <summary>
        /// Puts each column at array slot Idx and then reads the names back in index order. For
        /// example, b→0, c→1, a→2 yields ["b","c","a"]. The indices must be exactly 0..num-1: an
        /// index at or above num throws, and a gap leaves a null slot whose Name access throws.
        /// </summary>
        public string[] GetColumnDefinitionStrings()
        {
            int num = Columns.Count > 0 ? Columns.Count : ColumnDefinitions.Count;
            string[] def = new string[num];

            var map = new Column[num];
            foreach(var c in (Columns.Count > 0) ? Columns.Values : ColumnDefinitions.Values)
            {
                map[c.Idx] = c;
            }

            int i = 0;
            foreach(var m in map)
            {
                def[i++] = m.Name;
            }

            return def;
        }

        #endregion

        #region Properties

        public SortedList<string, Column> Columns { get; protected set; }
        public SortedList<string, Column> ColumnDefinitions { get; protected set; }

        #endregion
    }

    /// <summary>
    /// Definitions for the inspection CSV format, taken from every EIxvivanColumn.TYPE with index
    /// equal to the enum value.
    /// </summary>
    public class IxvivanColumnManager : ColumnManager
    {
        #region Static Fields
        /// <summary>
        /// Created by the first constructor call and then reused by every later instance.
        /// </summary>
        private static SortedList<string, Column> m_ColumnDefinitions;
        #endregion
        
        #region Ctors

        public IxvivanColumnManager(bool is_parser = false) : base(is_parser)
        {
            if (m_ColumnDefinitions == null)
            {
                m_ColumnDefinitions = new SortedList<string, Column>();
                // Every enum value from 0 to Count-1 becomes a definition keyed by its lowercased
                // text, with the value as its index. For example, IPE_Origin_X gives key
                // "ipe.origin.x" and Idx 6.
                for (int iCol = 0; iCol < (int)EIxvivanColumn.TYPE.Count; iCol++)
                {
                    var col = new Column(EIxvivanColumn.ToString((EIxvivanColumn.TYPE)iCol), iCol);
                    m_ColumnDefinitions.Add(col.Name.ToLower(), col);
                }
            }

            // All instances share this same list object, so calling RegisterColumnDefinition on
            // any instance changes the definitions seen by every instance.
            ColumnDefinitions = m_ColumnDefinitions;
        }

        #endregion

        #region Functions


        public Column this[EIxvivanColumn.TYPE type] { get { return FindColumn(type); } }

        /// <summary>
        /// TYPE.None converts to "None", which is never defined, so looking it up returns null.
        /// </summary>
        public Column FindColumn(EIxvivanColumn.TYPE type)
        {
            return base.FindColumn(EIxvivanColumn.ToString(type));
        }

        #endregion
    }
}
