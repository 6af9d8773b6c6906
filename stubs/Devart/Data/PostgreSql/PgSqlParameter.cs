// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): parameters whose values are converted to the declared PgSqlType before Npgsql sends them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace Devart.Data.PostgreSql
{
    /// <summary>
    /// Implements IDbDataParameter rather than deriving from DbParameter as Devart's PgSqlParameter
    /// does, so it cannot be passed where a DbParameter is expected.
    /// </summary>
    public class PgSqlParameter : IDbDataParameter
    {
        internal PgSqlParameter(string parameterName, PgSqlType type)
        {
            ParameterName = parameterName;
            PgSqlType = type;
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
            IsNullable = true;
        }

        public PgSqlParameter(string parameterName, PgSqlType type, int size, string sourceColumn) : this(parameterName, type)
        {
            Size = size;
            SourceColumn = sourceColumn;
        }

        public PgSqlParameter(string parameterName, PgSqlType type, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value) : this(parameterName, type)
        {
            Size = size;
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            Value = value;
        }

        internal PgSqlType PgSqlType;

        public object Value { get; set; }
        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public ParameterDirection Direction { get; set; }
        public bool IsNullable { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public int Size { get; set; }

        public DbType DbType
        {
            get
            {
                switch (PgSqlType)
                {
                    case PgSqlType.Int: case PgSqlType.Integer: case PgSqlType.Int4: return DbType.Int32;
                    case PgSqlType.BigInt: return DbType.Int64;
                    case PgSqlType.Numeric: case PgSqlType.Decimal: return DbType.Decimal;
                    case PgSqlType.Date: return DbType.Date;
                    case PgSqlType.TimeStamp: case PgSqlType.Timestamp: return DbType.DateTime;
                    case PgSqlType.Boolean: return DbType.Boolean;
                    case PgSqlType.ByteA: return DbType.Binary;
                    default: return DbType.String;
                }
            }
            set
            {
                // Int16 becomes Int and Double or Single become Numeric in this stub, so setting
                // DbType.Double and reading it back gives DbType.Decimal. Devart's PgSqlType has
                // separate SmallInt, Double and Real types for these.
                switch (value)
                {
                    case DbType.Int16: case DbType.Int32: PgSqlType = PgSqlType.Int; break;
                    case DbType.Int64: PgSqlType = PgSqlType.BigInt; break;
                    case DbType.Decimal: case DbType.Currency: case DbType.Double: case DbType.Single: PgSqlType = PgSqlType.Numeric; break;
                    case DbType.Date: PgSqlType = PgSqlType.Date; break;
                    case DbType.DateTime: case DbType.DateTime2: PgSqlType = PgSqlType.TimeStamp; break;
                    case DbType.Boolean: PgSqlType = PgSqlType.Boolean; break;
                    case DbType.Binary: PgSqlType = PgSqlType.ByteA; break;
                    default: PgSqlType = PgSqlType.VarChar; break;
                }
            }
        }

        internal string Name
        {
            get { return (ParameterName ?? "").TrimStart(':', '@'); }
        }

        // Text-like types go out untyped, so the server reads them the way it reads a literal written in the SQL
        // (a function taking integer, a char column, an array written as text).
        internal bool Untyped
        {
            get
            {
                switch (PgSqlType)
                {
                    case PgSqlType.VarChar: case PgSqlType.NVarChar: case PgSqlType.Char: case PgSqlType.BpChar:
                    case PgSqlType.Text: case PgSqlType.Json: case PgSqlType.Array:
                        return true;
                    default:
                        return false;
                }
            }
        }

        internal NpgsqlParameter ToNpgsql()
        {
            NpgsqlDbType type;
            switch (PgSqlType)
            {
                case PgSqlType.Int: case PgSqlType.Integer: case PgSqlType.Int4: type = NpgsqlDbType.Integer; break;
                case PgSqlType.BigInt: type = NpgsqlDbType.Bigint; break;
                case PgSqlType.Numeric: case PgSqlType.Decimal: type = NpgsqlDbType.Numeric; break;
                case PgSqlType.Date: type = NpgsqlDbType.Date; break;
                case PgSqlType.TimeStamp: case PgSqlType.Timestamp: type = NpgsqlDbType.Timestamp; break;
                case PgSqlType.Boolean: type = NpgsqlDbType.Boolean; break;
                case PgSqlType.ByteA: type = NpgsqlDbType.Bytea; break;
                default: type = NpgsqlDbType.Unknown; break;
            }
            return new NpgsqlParameter(Name, type) { Value = ClrValue(), Direction = Direction };
        }

        // The value as the CLR type of the declared PgSqlType; null and DBNull are NULL.
        internal object ClrValue()
        {
            object v = Value;
            if (v == null || v is DBNull)
                return DBNull.Value;
            try
            {
                if (Untyped)
                    return ToText(v);
                switch (PgSqlType)
                {
                    case PgSqlType.Int: case PgSqlType.Integer: case PgSqlType.Int4:
                        return v is string ? decimal.ToInt32(ToDecimal(v)) : Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    case PgSqlType.BigInt:
                        return v is string ? decimal.ToInt64(ToDecimal(v)) : Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    case PgSqlType.Numeric: case PgSqlType.Decimal:
                        return ToDecimal(v);
                    case PgSqlType.Date: case PgSqlType.TimeStamp: case PgSqlType.Timestamp:
                        return ToDateTime(v);
                    case PgSqlType.Boolean:
                        return ToBoolean(v);
                    case PgSqlType.ByteA:
                        return v is byte[] ? v : Encoding.UTF8.GetBytes(ToText(v));
                }
                return v;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new PgSqlException("Parameter '" + Name + "': the value '" + v + "' cannot be converted to " + PgSqlType + ".", e);
            }
        }

        // The value written into the SQL text, for statements that take no bind parameters (CREATE/ALTER USER ... PASSWORD).
        internal string ToLiteral()
        {
            object v = ClrValue();
            if (v is DBNull)
                return "NULL";
            if (v is bool)
                return (bool)v ? "TRUE" : "FALSE";
            if (v is DateTime)
                v = ((DateTime)v).ToString(PgSqlType == PgSqlType.Date ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            else if (v is byte[])
                v = "\\x" + BitConverter.ToString((byte[])v).Replace("-", "");
            else if (!(v is string))
                return Convert.ToString(v, CultureInfo.InvariantCulture);
            return "'" + ((string)v).Replace("'", "''") + "'";
        }

        internal static string ToText(object v)
        {
            if (v is string)
                return (string)v;
            if (v is Enum)
                return Convert.ToInt64(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            if (v is DateTime)
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        internal static decimal ToDecimal(object v)
        {
            var s = v as string;
            if (s == null)
                return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
        }

        internal static DateTime ToDateTime(object v)
        {
            var s = v as string;
            if (s == null)
                return v is DateTimeOffset ? ((DateTimeOffset)v).DateTime : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
            // Date text comes from the program's editors, written day-first (dd/MM/yyyy) as on the es-HN machines it ran on.
            DateTime d;
            if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("es-HN"), DateTimeStyles.None, out d))
                return d;
            return DateTime.Parse(s, CultureInfo.InvariantCulture);
        }

        internal static bool ToBoolean(object v)
        {
            var s = v as string;
            if (s == null)
                return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
            switch (s.Trim().ToLowerInvariant())
            {
                case "t": case "true": case "1": case "y": case "yes": case "on": case "s": case "si": return true;
                case "f": case "false": case "0": case "n": case "no": case "off": return false;
            }
            throw new FormatException("'" + s + "' is not a boolean.");
        }
    }

    /// <summary>
    /// Implements IDataParameterCollection directly instead of deriving from DbParameterCollection
    /// as Devart's collection does, so it cannot be used where a DbParameterCollection is expected.
    /// </summary>
    public class PgSqlParameterCollection : IDataParameterCollection
    {
        private readonly List<PgSqlParameter> items = new List<PgSqlParameter>();

        internal PgSqlParameterCollection() { }

        public int Count
        {
            get { return items.Count; }
        }

        public PgSqlParameter this[string parameterName]
        {
            get
            {
                int i = IndexOf(parameterName);
                if (i < 0)
                    throw new IndexOutOfRangeException("Parameter '" + parameterName + "' not found.");
                return items[i];
            }
            set
            {
                int i = IndexOf(parameterName);
                if (i < 0)
                    items.Add(value);
                else
                    items[i] = value;
            }
        }

        public PgSqlParameter Add(string parameterName, PgSqlType type)
        {
            return Add(new PgSqlParameter(parameterName, type));
        }

        public PgSqlParameter Add(PgSqlParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal PgSqlParameter Find(string name)
        {
            int i = IndexOf(name);
            return i < 0 ? null : items[i];
        }

        private int IndexOf(string parameterName)
        {
            string name = (parameterName ?? "").TrimStart(':', '@');
            int i = items.FindIndex(p => p.Name == name);
            return i >= 0 ? i : items.FindIndex(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        object IDataParameterCollection.this[string parameterName]
        {
            get { return this[parameterName]; }
            set { this[parameterName] = (PgSqlParameter)value; }
        }

        object IList.this[int index]
        {
            get { return items[index]; }
            set { items[index] = (PgSqlParameter)value; }
        }

        bool IDataParameterCollection.Contains(string parameterName) { return IndexOf(parameterName) >= 0; }
        int IDataParameterCollection.IndexOf(string parameterName) { return IndexOf(parameterName); }
        void IDataParameterCollection.RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        int IList.Add(object value) { items.Add((PgSqlParameter)value); return items.Count - 1; }
        bool IList.Contains(object value) { return items.Contains(value as PgSqlParameter); }
        int IList.IndexOf(object value) { return items.IndexOf(value as PgSqlParameter); }
        void IList.Insert(int index, object value) { items.Insert(index, (PgSqlParameter)value); }
        void IList.Remove(object value) { items.Remove(value as PgSqlParameter); }
        void IList.RemoveAt(int index) { items.RemoveAt(index); }
        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return ((ICollection)items).SyncRoot; } }
    }
}
