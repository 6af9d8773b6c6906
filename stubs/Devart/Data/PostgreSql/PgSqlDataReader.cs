// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): a reader over the rows an Npgsql 4.1 reader returned, with Devart's conversions (GetString of any column, getters by name, blobs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlDataReader : IDataReader
    {
        private class Result
        {
            public string[] Names;
            public Type[] Types;
            public string[] TypeNames;
            public readonly List<object[]> Rows = new List<object[]>();
        }

        private readonly List<Result> results = new List<Result>();
        private readonly int recordsAffected;
        private int resultIndex;
        private int row = -1;
        private bool closed;

        /// <summary>
        /// This stub reads every row of every result set into memory here and closes the Npgsql
        /// reader before returning, unlike a real provider reader, which fetches rows from the
        /// server as Read advances; Close below therefore only marks this object closed.
        /// </summary>
        internal PgSqlDataReader(NpgsqlDataReader reader)
        {
            do
            {
                var result = new Result
                {
                    Names = new string[reader.FieldCount],
                    Types = new Type[reader.FieldCount],
                    TypeNames = new string[reader.FieldCount]
                };
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    result.Names[i] = reader.GetName(i);
                    result.Types[i] = reader.GetFieldType(i);
                    result.TypeNames[i] = reader.GetDataTypeName(i);
                }
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    result.Rows.Add(values);
                }
                results.Add(result);
            }
            while (reader.NextResult());
            reader.Close();
            recordsAffected = reader.RecordsAffected;
        }

        private Result Current
        {
            get
            {
                if (closed)
                    throw new InvalidOperationException("The reader is closed.");
                return results[resultIndex];
            }
        }

        private object[] CurrentRow
        {
            get
            {
                Result result = Current;
                if (row < 0 || row >= result.Rows.Count)
                    throw new InvalidOperationException("No current row: call Read first.");
                return result.Rows[row];
            }
        }

        public int FieldCount
        {
            get { return Current.Names.Length; }
        }

        public int RecordsAffected
        {
            get { return recordsAffected; }
        }

        public bool IsClosed
        {
            get { return closed; }
        }

        public int Depth
        {
            get { return 0; }
        }

        public bool HasRows
        {
            get { return Current.Rows.Count > 0; }
        }

        public object this[int i]
        {
            get { return GetValue(i); }
        }

        public object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public bool Read()
        {
            Result result = Current;
            if (row < result.Rows.Count)
                row++;
            return row < result.Rows.Count;
        }

        public bool NextResult()
        {
            if (closed || resultIndex + 1 >= results.Count)
                return false;
            resultIndex++;
            row = -1;
            return true;
        }

        public void Close()
        {
            closed = true;
        }

        public void Dispose()
        {
            Close();
        }

        public string GetName(int i)
        {
            return Current.Names[i];
        }

        public int GetOrdinal(string name)
        {
            string[] names = Current.Names;
            int i = Array.IndexOf(names, name);
            if (i < 0)
                i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException("Column '" + name + "' not found.");
            return i;
        }

        public Type GetFieldType(int i)
        {
            return Current.Types[i];
        }

        public string GetDataTypeName(int i)
        {
            return Current.TypeNames[i];
        }

        public object GetValue(int i)
        {
            return CurrentRow[i];
        }

        public int GetValues(object[] values)
        {
            object[] current = CurrentRow;
            int count = Math.Min(values.Length, current.Length);
            Array.Copy(current, values, count);
            return count;
        }

        public bool IsDBNull(int i)
        {
            return GetValue(i) is DBNull;
        }

        // Any column reads as text; NULL reads as "".
        public string GetString(int i)
        {
            return Convert.ToString(GetValue(i));
        }

        public string GetString(string name)
        {
            return GetString(GetOrdinal(name));
        }

        public int GetInt32(int i)
        {
            object v = GetValue(i);
            return v is string ? decimal.ToInt32(PgSqlParameter.ToDecimal(v)) : Convert.ToInt32(v, CultureInfo.InvariantCulture);
        }

        public int GetInt32(string name)
        {
            return GetInt32(GetOrdinal(name));
        }

        public short GetInt16(int i)
        {
            return Convert.ToInt16(GetValue(i), CultureInfo.InvariantCulture);
        }

        public long GetInt64(int i)
        {
            return Convert.ToInt64(GetValue(i), CultureInfo.InvariantCulture);
        }

        public decimal GetDecimal(int i)
        {
            return PgSqlParameter.ToDecimal(GetValue(i));
        }

        public double GetDouble(int i)
        {
            return Convert.ToDouble(GetValue(i), CultureInfo.InvariantCulture);
        }

        public float GetFloat(int i)
        {
            return Convert.ToSingle(GetValue(i), CultureInfo.InvariantCulture);
        }

        public DateTime GetDateTime(int i)
        {
            return PgSqlParameter.ToDateTime(GetValue(i));
        }

        public DateTime GetDateTime(string name)
        {
            return GetDateTime(GetOrdinal(name));
        }

        public bool GetBoolean(int i)
        {
            return PgSqlParameter.ToBoolean(GetValue(i));
        }

        public bool GetBoolean(string name)
        {
            return GetBoolean(GetOrdinal(name));
        }

        public char GetChar(int i)
        {
            object v = GetValue(i);
            var s = v as string;
            if (s != null)
                return s.Length > 0 ? s[0] : '\0';
            return Convert.ToChar(v, CultureInfo.InvariantCulture);
        }

        public byte GetByte(int i)
        {
            return Convert.ToByte(GetValue(i), CultureInfo.InvariantCulture);
        }

        public Guid GetGuid(int i)
        {
            object v = GetValue(i);
            return v is Guid ? (Guid)v : new Guid(Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        public PgSqlBlob GetPgSqlBlob(int i)
        {
            return new PgSqlBlob(GetValue(i) as byte[]);
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferOffset, int length)
        {
            var bytes = (byte[])GetValue(i);
            if (buffer == null)
                return bytes.Length;
            int count = (int)Math.Max(0, Math.Min(length, bytes.Length - fieldOffset));
            Array.Copy(bytes, fieldOffset, buffer, bufferOffset, count);
            return count;
        }

        public long GetChars(int i, long fieldOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(i);
            if (buffer == null)
                return s.Length;
            int count = (int)Math.Max(0, Math.Min(length, s.Length - fieldOffset));
            s.CopyTo((int)fieldOffset, buffer, bufferOffset, count);
            return count;
        }

        public DataTable GetSchemaTable()
        {
            Result result = Current;
            var table = new DataTable("SchemaTable");
            table.Columns.Add("ColumnName", typeof(string));
            table.Columns.Add("ColumnOrdinal", typeof(int));
            table.Columns.Add("ColumnSize", typeof(int));
            table.Columns.Add("DataType", typeof(Type));
            table.Columns.Add("DataTypeName", typeof(string));
            table.Columns.Add("AllowDBNull", typeof(bool));
            // In this stub every column gets a fixed ColumnSize of -1 and AllowDBNull true, and
            // the table has only these six columns, whereas a real provider's schema table takes
            // sizes and nullability from the column metadata and adds columns such as
            // BaseColumnName and IsKey.
            for (int i = 0; i < result.Names.Length; i++)
                table.Rows.Add(result.Names[i], i, -1, result.Types[i], result.TypeNames[i], true);
            return table;
        }

        IDataReader IDataRecord.GetData(int i)
        {
            throw new NotSupportedException();
        }
    }

    public class PgSqlBlob
    {
        internal PgSqlBlob(byte[] value)
        {
            Value = value;
        }

        public byte[] Value { get; private set; }
    }
}
