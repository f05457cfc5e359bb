/*
 * Holds a strongly typed ADO.NET DataSet with one typed table of pipeline deals. Rows are created
 * and read through _TableDataTable and _TableRow, whose properties look up values through column
 * fields cached by InitVars. Any path that builds the schema from outside (deserialization, XML
 * reading, cloning, table removal) must end with InitVars, or the cached table and column fields
 * point at stale or missing objects. Typed row events wrap the base DataTable row events and hand
 * out _TableRow instances.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace PRIVEDEX.Analysis.Reports.Schemas
{
    /// <summary>
    /// Serializable so the serialization constructor below can rebuild the schema and data from a
    /// SerializationInfo.
    /// </summary>
    [Serializable]
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class xsd_Pipeline : DataSet
    {
        /// <summary>
        /// Cached reference to the single typed table; it is reassigned by Init and InitVars and is
        /// null while no table with that name is in Tables.
        /// </summary>
        private _TableDataTable _table;

        #region constructors

        /// <summary>
        /// Builds the default schema first, then subscribes the handler, so the table added inside
        /// Init does not raise it.
        /// </summary>
        public xsd_Pipeline()
        {
            Init();
            // One handler serves both collections; it only reacts to removals.
            CollectionChangeEventHandler cs = Something;
            Tables.CollectionChanged += cs;
            Relations.CollectionChanged += cs;
        }

        /// <summary>
        /// If the stored schema string is present, the schema is rebuilt from it; otherwise the
        /// default schema from Init is used. In both cases the base DataSet then reads the
        /// serialized content.
        /// </summary>
        protected xsd_Pipeline(SerializationInfo serializationInfo, StreamingContext f)
        {
            // The stored value is XML schema text, read back through ReadXmlSchema below.
            object o = serializationInfo.GetValue(StringDecoder.DecodeString("ᓁᓖᓕᒼᓌᓑᓎᓖᓊᑦ"), typeof (string));
            if (o != null)
            {
                // A plain DataSet parses the schema so the typed table can be built from its
                // settings before any columns are merged in.
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader((string) o)));
                if (ds.Tables[StringDecoder.DecodeString("ᒽᓊᓋᓕᓎᑦ")] != null)
                {
                    // The copy constructor copies table settings but creates no columns; the
                    // columns arrive through the Merge call that follows.
                    Tables.Add(new _TableDataTable(ds.Tables[StringDecoder.DecodeString("ᒽᓊᓋᓕᓎᑦ")]));
                }
                // Copies the dataset-level settings so that the values stored in the schema
                // replace the defaults.
                DataSetName = ds.DataSetName;
                Prefix = ds.Prefix;
                Namespace = ds.Namespace;
                Locale = ds.Locale;
                CaseSensitive = ds.CaseSensitive;
                EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add adds the parsed columns to the empty typed table.
                // preserveChanges false lets incoming values overwrite current ones.
                Merge(ds, false, MissingSchemaAction.Add);
                // Must run after Merge, because only then do the columns exist for the typed table
                // to cache.
                InitVars();
            }
            else
            {
                Init();
            }
            // Runs after the schema is in place so the serialized rows can be loaded into the
            // typed table.
            GetSerializationData(serializationInfo, f);
            CollectionChangeEventHandler i = Something;
            Tables.CollectionChanged += i;
            {
                Relations.CollectionChanged += i;
            }
        }

        /// <summary>
        /// On a table or relation removal, refreshes the cached fields. If the typed table itself
        /// was removed, _table becomes null.
        /// </summary>
        private void Something(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
                InitVars();
        }

        #endregion

        #region properties

        /// <summary>
        /// Typed access to the deal table; returns the field cached by Init or InitVars, not a
        /// fresh lookup.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public _TableDataTable _Table
        {
            get { return _table; }
        }

        #endregion

        #region methods

        /// <summary>
        /// The cast holds because the base clone produces an instance of this same type. InitVars
        /// then points the clone's cached fields at its own table instead of leaving them unset.
        /// </summary>
        public override DataSet Clone()
        {
            xsd_Pipeline cln = (xsd_Pipeline) base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Returning false keeps property-based serialization from writing Tables, because the
        /// schema is carried by the typed class itself; the Relations override and
        /// ShouldSerialize_Table do the same.
        /// </summary>
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        /// <summary>
        /// Reset empties the dataset first so the incoming schema and rows replace the current
        /// contents instead of being added beside them.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader r)
        {
            Reset();
            DataSet ds = new DataSet();
            // ReadXml reads both schema and data, so the Merge below brings in the rows as well as
            // the columns.
            ds.ReadXml(r);
            if (ds.Tables[StringDecoder.DecodeString("ᒽᓊᓋᓕᓎᑦ")] != null)
            {
                Tables.Add(new _TableDataTable(ds.Tables[StringDecoder.DecodeString("ᒽᓊᓋᓕᓎᑦ")]));
            }
            DataSetName = ds.DataSetName;
            Prefix = ds.Prefix;
            Namespace = ds.Namespace;
            Locale = ds.Locale;
            CaseSensitive = ds.CaseSensitive;
            EnforceConstraints = ds.EnforceConstraints;
            Merge(ds, false, MissingSchemaAction.Add);
            // Rebinds the cached column fields after the merged columns exist; the sequence
            // mirrors the serialization constructor.
            InitVars();
        }

        /// <summary>
        /// Writes this dataset's schema to memory and parses it back into an XmlSchema object.
        /// </summary>
        protected override XmlSchema GetSchemaSerializable()
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                WriteXmlSchema(new XmlTextWriter(ms, null));
                // Rewinds the stream, because the reader would otherwise start at the end and find
                // no schema.
                ms.Position = 0;
                return XmlSchema.Read(new XmlTextReader(ms), null);
            }
        }

        /// <summary>
        /// Looks the table up by name rather than trusting _table, so the call stays correct after
        /// clone, merge or removal. It leaves _table null when the table is absent.
        /// </summary>
        internal void InitVars()
        {
            _table = (_TableDataTable) Tables[StringDecoder.DecodeString("ᒽᓊᓋᓕᓎᑦ")];
            if ((_table != null))
            {
                _table.InitVars();
            }
        }

        /// <summary>
        /// Sets the default schema: dataset name, prefix, namespace, locale, case-insensitive
        /// comparisons and enforced constraints, then one typed table with all columns.
        /// </summary>
        private void Init()
        {
            DataSetName = StringDecoder.DecodeString("ᓡᓜᓍᓈᒹᓒᓙᓎᓕᓒᓗᓎᑦ");
            Prefix = StringDecoder.DecodeString("ᑦ");
            Namespace = StringDecoder.DecodeString("ᓑᓝᓝᓙᒣᒘᒘᓝᓎᓖᓙᓞᓛᓒᒗᓘᓛᓐᒘᓡᓜᓍᓈᒹᓒᓙᓎᓕᓒᓗᓎᒗᓡᓜᓍᑦ");
            Locale = new System.Globalization.CultureInfo(StringDecoder.DecodeString("ᓎᓗᒖᒰᒫᑦ"));
            CaseSensitive = false;
            EnforceConstraints = true;
            // The parameterless table constructor calls InitClass, so the table arrives with its
            // columns and cached fields already set.
            _table = new _TableDataTable();
            Tables.Add(_table);
        }

        private bool ShouldSerialize_Table()
        {
            return false;
        }

        #endregion

        #region nested classes

        #region dataTable

        /// <summary>
        /// Typed table of deals; it is also enumerable, so callers can loop over it directly and
        /// get its rows.
        /// </summary>
        [DebuggerStepThrough]
        public class _TableDataTable : DataTable, System.Collections.IEnumerable
        {
            private DataColumn _dateColumn;

            private DataColumn _sPColumn;

            private DataColumn _sMColumn;

            private DataColumn _nameColumn;

            private DataColumn _companyColumn;

            private DataColumn _stageColumn;

            private DataColumn _valueColumn;

            private DataColumn _marginColumn;

            private DataColumn _weightingColumn;

            private DataColumn _weightedColumn;

            /// <summary>
            /// Used by Init and CreateInstance. It creates the table under its fixed name and
            /// defines every column.
            /// </summary>
            internal _TableDataTable() : base(StringDecoder.DecodeString("ᒽᓊᓋᓕᓎᑦ"))
            {
                InitClass();
            }

            /// <summary>
            /// Copy constructor used while rebuilding from a parsed schema. It copies table
            /// settings only, and columns are added later by Merge. Each inherited setting is
            /// copied only when it differs from the source dataset's. For example, a case-sensitive
            /// table in a case-insensitive dataset gets CaseSensitive true, while a matching one
            /// keeps following its dataset.
            /// </summary>
            internal _TableDataTable(DataTable table) : base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    Namespace = table.Namespace;
                }
                // Prefix, MinimumCapacity and DisplayExpression are copied unconditionally, unlike
                // the three inherited settings above.
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
                DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked deleted until changes are accepted.
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            internal DataColumn DateColumn
            {
                get { return _dateColumn; }
            }

            internal DataColumn SPColumn
            {
                get { return _sPColumn; }
            }

            internal DataColumn SMColumn
            {
                get { return _sMColumn; }
            }

            internal DataColumn NameColumn
            {
                get { return _nameColumn; }
            }

            internal DataColumn CompanyColumn
            {
                get { return _companyColumn; }
            }

            internal DataColumn StageColumn
            {
                get { return _stageColumn; }
            }

            internal DataColumn ValueColumn
            {
                get { return _valueColumn; }
            }

            internal DataColumn MarginColumn
            {
                get { return _marginColumn; }
            }

            internal DataColumn WeightingColumn
            {
                get { return _weightingColumn; }
            }

            internal DataColumn WeightedColumn
            {
                get { return _weightedColumn; }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row in this table a _TableRow.
            /// </summary>
            public _TableRow this[int index]
            {
                get { return ((_TableRow) (Rows[index])); }
            }

            /// <summary>
            /// Typed counterparts of the base row events; each is raised right after the matching
            /// base event.
            /// </summary>
            public event _TableRowChangeEventHandler _TableRowChanged;

            public event _TableRowChangeEventHandler _TableRowChanging;

            public event _TableRowChangeEventHandler _TableRowDeleted;

            public event _TableRowChangeEventHandler _TableRowDeleting;

            public void Add_TableRow(_TableRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Creates a detached typed row, fills it and adds it in one step. The ItemArray order
            /// must match the order in which InitClass adds the columns.
            /// </summary>
            public _TableRow Add_TableRow(System.DateTime Date, string SP, string SM, string Name, string Company, string Stage, double Value, double Margin, double Weighting, double Weighted)
            {
                _TableRow rowx_Table = ((_TableRow) (NewRow()));
                // Positions map to columns by index. For example, Value is element 6, the seventh
                // column added in InitClass, and Weighted is element 9, the last.
                rowx_Table.ItemArray = new object[] {Date, SP, SM, Name, Company, Stage, Value, Margin, Weighting, Weighted};
                Rows.Add(rowx_Table);
                return rowx_Table;
            }

            /// <summary>
            /// Enumerates the base Rows collection, so each item is a _TableRow typed as object.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone builds the copy through CreateInstance, which makes the cast valid.
            /// InitVars then caches the copy's own columns.
            /// </summary>
            public override DataTable Clone()
            {
                _TableDataTable cln = ((_TableDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new _TableDataTable();
            }

            /// <summary>
            /// Re-reads each column by name into its field. A column missing from Columns leaves
            /// that field null.
            /// </summary>
            internal void InitVars()
            {
                _dateColumn = Columns[StringDecoder.DecodeString("ᒭᓊᓝᓎᑦ")];
                _sPColumn = Columns[StringDecoder.DecodeString("ᒼᒹᑦ")];
                _sMColumn = Columns[StringDecoder.DecodeString("ᒼᒶᑦ")];
                _nameColumn = Columns[StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ")];
                _companyColumn = Columns[StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ")];
                _stageColumn = Columns[StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᑦ")];
                _valueColumn = Columns[StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᑦ")];
                _marginColumn = Columns[StringDecoder.DecodeString("ᒶᓊᓛᓐᓒᓗᑦ")];
                _weightingColumn = Columns[StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ")];
                _weightedColumn = Columns[StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᑦ")];
            }

            /// <summary>
            /// Defines the ten columns in the order that Add_TableRow relies on. All are
            /// element-mapped and have no expression.
            /// </summary>
            private void InitClass()
            {
                _dateColumn = new DataColumn(StringDecoder.DecodeString("ᒭᓊᓝᓎᑦ"), typeof (DateTime), null, MappingType.Element);
                Columns.Add(_dateColumn);
                _sPColumn = new DataColumn(StringDecoder.DecodeString("ᒼᒹᑦ"), typeof (string), null, MappingType.Element);
                Columns.Add(_sPColumn);
                _sMColumn = new DataColumn(StringDecoder.DecodeString("ᒼᒶᑦ"), typeof (string), null, MappingType.Element);
                Columns.Add(_sMColumn);
                _nameColumn = new DataColumn(StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), typeof (string), null, MappingType.Element);
                Columns.Add(_nameColumn);
                _companyColumn = new DataColumn(StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ"), typeof (string), null, MappingType.Element);
                Columns.Add(_companyColumn);
                _stageColumn = new DataColumn(StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᑦ"), typeof (string), null, MappingType.Element);
                Columns.Add(_stageColumn);
                _valueColumn = new DataColumn(StringDecoder.DecodeString("ᒿᓊᓕᓞᓎᑦ"), typeof (double), null, MappingType.Element);
                Columns.Add(_valueColumn);
                _marginColumn = new DataColumn(StringDecoder.DecodeString("ᒶᓊᓛᓐᓒᓗᑦ"), typeof (double), null, MappingType.Element);
                Columns.Add(_marginColumn);
                _weightingColumn = new DataColumn(StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ"), typeof (double), null, MappingType.Element);
                Columns.Add(_weightingColumn);
                _weightedColumn = new DataColumn(StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᑦ"), typeof (double), null, MappingType.Element);
                Columns.Add(_weightedColumn);
                // Name is read-only, while Company, Stage, Value, Margin, Weighting and Weighted
                // reject DBNull. Date, SP, SM and Name accept nulls, which is why only those four
                // have null helpers on the row.
                _nameColumn.ReadOnly = true;
                _companyColumn.AllowDBNull = false;
                _stageColumn.AllowDBNull = false;
                _valueColumn.AllowDBNull = false;
                _marginColumn.AllowDBNull = false;
                _weightingColumn.AllowDBNull = false;
                _weightedColumn.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row with the table's schema. It is not in Rows until Add_TableRow
            /// is called with it.
            /// </summary>
            public _TableRow New_TableRow()
            {
                return ((_TableRow) (NewRow()));
            }

            /// <summary>
            /// Makes every row this table creates a _TableRow, which the indexer and typed events
            /// rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new _TableRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof (_TableRow);
            }

            /// <summary>
            /// The base handlers run first, then the typed event receives the same row and action
            /// wrapped in a _TableRowChangeEvent; the other three overrides follow the same order.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((_TableRowChanged != null))
                {
                    _TableRowChanged(this, new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((_TableRowChanging != null))
                {
                    _TableRowChanging(this, new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((_TableRowDeleted != null))
                {
                    _TableRowDeleted(this, new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((_TableRowDeleting != null))
                {
                    _TableRowDeleting(this, new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely instead of only marking it
            /// deleted.
            /// </summary>
            public void Remove_TableRow(_TableRow row)
            {
                Rows.Remove(row);
            }
        }

        #endregion

        #region row

        /// <summary>
        /// Typed deal row whose properties read and write through the owning table's cached column
        /// fields.
        /// </summary>
        [DebuggerStepThrough]
        public class _TableRow : DataRow
        {
            private _TableDataTable _table;

            internal _TableRow(DataRowBuilder rb) :
                base(rb)
            {
                // Caches the owning table once, so each property can reach its column without
                // another cast.
                _table = ((_TableDataTable) (Table));
            }

            /// <summary>
            /// A DBNull value cannot be cast to DateTime. The getter turns that cast failure into a
            /// StrongTypingException, so callers should check IsDateNull first. SP, SM and Name
            /// follow the same pattern.
            /// </summary>
            public System.DateTime Date
            {
                get
                {
                    try
                    {
                        return ((System.DateTime) (this[_table.DateColumn]));
                    }
                    catch (InvalidCastException x)
                    {
                        throw new StrongTypingException(StringDecoder.DecodeString("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗᑦ"), x);
                    }
                }
                set { this[_table.DateColumn] = value; }
            }

            public string SP
            {
                get
                {
                    try
                    {
                        return ((string) (this[_table.SPColumn]));
                    }
                    catch (InvalidCastException x)
                    {
                        throw new StrongTypingException(StringDecoder.DecodeString("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗᑦ"), x);
                    }
                }
                set { this[_table.SPColumn] = value; }
            }

            public string SM
            {
                get
                {
                    try
                    {
                        return ((string) (this[_table.SMColumn]));
                    }
                    catch (InvalidCastException x)
                    {
                        throw new StrongTypingException(StringDecoder.DecodeString("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗᑦ"), x);
                    }
                }
                set { this[_table.SMColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return ((string) (this[_table.NameColumn]));
                    }
                    catch (InvalidCastException x)
                    {
                        throw new StrongTypingException(StringDecoder.DecodeString("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗᑦ"), x);
                    }
                }
                set { this[_table.NameColumn] = value; }
            }

            /// <summary>
            /// No null guard here: Company rejects DBNull, so a stored value is normally present,
            /// and a DBNull would surface as the raw InvalidCastException. Stage and the numeric
            /// properties behave the same way.
            /// </summary>
            public string Company
            {
                get { return ((string) (this[_table.CompanyColumn])); }
                set { this[_table.CompanyColumn] = value; }
            }

            public string Stage
            {
                get { return ((string) (this[_table.StageColumn])); }
                set { this[_table.StageColumn] = value; }
            }

            /// <summary>
            /// Value, Margin, Weighting and Weighted are stored and returned as double, unrounded.
            /// </summary>
            public double Value
            {
                get { return ((double) (this[_table.ValueColumn])); }
                set { this[_table.ValueColumn] = value; }
            }

            public double Margin
            {
                get { return ((double) (this[_table.MarginColumn])); }
                set { this[_table.MarginColumn] = value; }
            }

            public double Weighting
            {
                get { return ((double) (this[_table.WeightingColumn])); }
                set { this[_table.WeightingColumn] = value; }
            }

            public double Weighted
            {
                get { return ((double) (this[_table.WeightedColumn])); }
                set { this[_table.WeightedColumn] = value; }
            }

            /// <summary>
            /// Tests the underlying column for DBNull without the cast that makes the Date getter
            /// throw.
            /// </summary>
            public bool IsDateNull()
            {
                return IsNull(_table.DateColumn);
            }

            /// <summary>
            /// Stores DBNull, after which the Date getter throws until a value is set again.
            /// </summary>
            public void SetDateNull()
            {
                this[_table.DateColumn] = Convert.DBNull;
            }

            public bool IsSPNull()
            {
                return IsNull(_table.SPColumn);
            }

            public void SetSPNull()
            {
                this[_table.SPColumn] = Convert.DBNull;
            }

            public bool IsSMNull()
            {
                return IsNull(_table.SMColumn);
            }

            public void SetSMNull()
            {
                this[_table.SMColumn] = Convert.DBNull;
            }

            public bool IsNameNull()
            {
                return IsNull(_table.NameColumn);
            }

            public void SetNameNull()
            {
                this[_table.NameColumn] = Convert.DBNull;
            }
        }

        #endregion

        #region rowChangeEvent

        /// <summary>
        /// Event data pairing the typed row with the DataRowAction copied from the base event.
        /// </summary>
        [DebuggerStepThrough]
        public class _TableRowChangeEvent : EventArgs
        {
            private _TableRow eventRow;

            private DataRowAction eventAction;

            public _TableRowChangeEvent(_TableRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public _TableRow Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }

        #endregion

        /// <summary>
        /// Signature shared by the four typed row events on _TableDataTable.
        /// </summary>
        public delegate void _TableRowChangeEventHandler(object sender, _TableRowChangeEvent e);

        #endregion
    }
}
