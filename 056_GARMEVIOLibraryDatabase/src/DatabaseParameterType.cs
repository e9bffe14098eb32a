/*
 * Lists the column types a parameter can declare. Members count up from 0, with Xml fixed at 25
 * and Udt at 29 so later members continue from 30; inserting or reordering members changes their
 * numeric values.
 */
namespace GARMEVIO.Library.Database
{
    public enum DatabaseParameterType
    {
        BigInt,
        Binary,
        Bit,
        Char,
        DateTime,
        Decimal,
        Float,
        Image,
        Int,
        Money,
        NChar,
        NText,
        NVarChar,
        Real,
        UniqueIdentifier,
        SmallDateTime,
        SmallInt,
        SmallMoney,
        Text,
        Timestamp,
        TinyInt,
        VarBinary,
        VarChar,
        Variant,
        Xml = 25,
        Udt = 29,
        Structured,
        Date,
        Time,
        DateTime2,
        DateTimeOffset
    }
}
