// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): the parameter types src uses, aliases included.
namespace Devart.Data.PostgreSql
{
    public enum PgSqlType
    {
        VarChar,
        NVarChar,
        Char,
        BpChar,
        Text,
        Int,
        Integer,
        Int4,
        BigInt,
        Numeric,
        Decimal,
        Date,
        TimeStamp,
        Timestamp,
        Boolean,
        ByteA,
        Json,
        Array
    }
}
