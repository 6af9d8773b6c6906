// Stand-in for Infragistics UltraWinDataSource (commercial, not available here): an in-memory band of typed columns and rows kept in a DataTable, bound by grids through IListSource by the band's name (DataMember "Band 0").
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn : KeyedSubObjectBase
    {
        private Type dataType = typeof(string);

        public UltraDataColumn(string key) : base(key) { }

        internal UltraDataBand Band { get; set; }

        public Type DataType
        {
            get { return dataType; }
            set
            {
                dataType = value ?? typeof(string);
                Band?.ColumnChanged(this);
            }
        }
    }

    public class UltraDataColumnsCollection : IEnumerable
    {
        private readonly UltraDataBand band;
        internal readonly List<UltraDataColumn> List = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataBand band)
        {
            this.band = band;
        }

        public int Count { get { return List.Count; } }

        public UltraDataColumn this[int index] { get { return List[index]; } }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns)
            {
                List.Add(c);
                c.ParentCollection = List;
                c.Band = band;
                band.ColumnAdded(c);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class UltraDataBand : KeyedSubObjectBase
    {
        internal readonly DataTable Table;

        internal UltraDataBand(string key)
        {
            Key = key;
            Table = new DataTable(key);
            Columns = new UltraDataColumnsCollection(this);
        }

        public UltraDataColumnsCollection Columns { get; }

        internal void ColumnAdded(UltraDataColumn c)
        {
            Table.Columns.Add(c.Key, c.DataType);
        }

        // Changing a column's type keeps the values that convert.
        internal void ColumnChanged(UltraDataColumn c)
        {
            var dc = Table.Columns[c.Key];
            if (dc == null || dc.DataType == c.DataType)
                return;
            if (Table.Rows.Count == 0)
            {
                dc.DataType = c.DataType;
                return;
            }
            int ordinal = dc.Ordinal;
            var values = new object[Table.Rows.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = Table.Rows[i][dc];
            Table.Columns.Remove(dc);
            var ndc = Table.Columns.Add(c.Key, c.DataType);
            ndc.SetOrdinal(ordinal);
            for (int i = 0; i < values.Length; i++)
                Table.Rows[i][ndc] = values[i] is DBNull ? DBNull.Value : Convert.ChangeType(values[i], c.DataType);
        }
    }

    /// <summary>
    /// This stub's row has no public members, whereas UltraWinDataSource's UltraDataRow reads and
    /// writes cell values through indexers by column index or key.
    /// </summary>
    public class UltraDataRow
    {
        internal UltraDataRow(DataRow row)
        {
            Row = row;
        }

        internal DataRow Row { get; }
    }

    public class UltraDataRowsCollection : IEnumerable
    {
        private readonly UltraDataBand band;

        internal UltraDataRowsCollection(UltraDataBand band)
        {
            this.band = band;
        }

        public int Count { get { return band.Table.Rows.Count; } }

        // Values are given in column order.
        public UltraDataRow Add(object[] values)
        {
            var row = band.Table.NewRow();
            for (int i = 0; i < values.Length && i < band.Table.Columns.Count; i++)
                row[i] = values[i] ?? DBNull.Value;
            band.Table.Rows.Add(row);
            return new UltraDataRow(row);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (DataRow r in band.Table.Rows)
                yield return new UltraDataRow(r);
        }
    }

    // Grids bind to it like a DataSet: IListSource hands out its bands as lists named by their keys.
    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        private readonly DataSet bands = new DataSet();

        public UltraDataSource()
        {
            // This stub has one fixed root band and no child bands, whereas UltraWinDataSource
            // bands can hold child bands for hierarchical data.
            Band = new UltraDataBand("Band 0");
            bands.Tables.Add(Band.Table);
            Rows = new UltraDataRowsCollection(Band);
        }

        public UltraDataSource(IContainer container) : this()
        {
            container?.Add(this);
        }

        public UltraDataBand Band { get; }

        public UltraDataRowsCollection Rows { get; }

        public void BeginInit() { }

        public void EndInit() { }

        bool IListSource.ContainsListCollection { get { return true; } }

        IList IListSource.GetList()
        {
            return bands.DefaultViewManager;
        }
    }
}
