/*
 * Lets Json.NET write and read the System.Data.SqlTypes structs as plain JSON values instead of as
 * objects. AddSqlConverters appends one shared converter per supported type to a settings object.
 * Each converter derives from a generic base that does all the writing: a SQL null becomes JSON
 * null, and any other value is unwrapped to its CLR value and handed back to the serializer. For
 * reading, each subclass maps JSON null to its type's Null and otherwise deserializes the matching
 * CLR type and casts it back.
 */
using System;
using System.Data.SqlTypes;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BELNOREL.ChapyarBT.userAuditLogData
{
    public static class SqlPrimitiveConverters
    {
        /// <summary>
        /// The instances are built once and shared by every settings object passed to
        /// AddSqlConverters; the converters keep no fields of their own.
        /// </summary>
        private static readonly JsonConverter[] converters = new[]
            {
                (JsonConverter) new SqlBinaryConverter(),
                (JsonConverter) new SqlBooleanConverter(),
                (JsonConverter) new SqlByteConverter(),
                (JsonConverter) new SqlDateTimeConverter(),
                (JsonConverter) new SqlDecimalConverter(),
                (JsonConverter) new SqlDoubleConverter(),
                (JsonConverter) new SqlGuidConverter(),
                (JsonConverter) new SqlInt16Converter(),
                (JsonConverter) new SqlInt32Converter(),
                (JsonConverter) new SqlInt64Converter(),
                (JsonConverter) new SqlMoneyConverter(),
                (JsonConverter) new SqlSingleConverter(),
                (JsonConverter) new SqlStringConverter()
            };

        /// <summary>
        /// Mutates and returns the same settings object so calls can be chained; calling it twice
        /// on one settings object adds every converter a second time.
        /// </summary>
        public static JsonSerializerSettings AddSqlConverters(this JsonSerializerSettings settings)
        {
            foreach (var converter in converters)
                settings.Converters.Add(converter);
            return settings;
        }
    }
    /// <summary>
    /// The INullable constraint lets the base test IsNull without knowing the concrete type, and
    /// the struct constraint limits T to value types such as SqlInt32. Subclasses supply only the
    /// unwrapping and the reading side.
    /// </summary>
    abstract class SqlPrimitiveConverterBase<T> : JsonConverter
            where T : struct, INullable, IComparable
    {
        /// <summary>
        /// Claims only the exact struct this converter was built for.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return typeof(T) == objectType;
        }
        /// <summary>
        /// Called only after IsNull has been checked, because reading Value from a null SqlTypes
        /// struct throws SqlNullValueException.
        /// </summary>
        protected abstract Object GetValue(T sqlValue);
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The unboxing cast requires value to be a boxed T, which the exact-type check in
            // CanConvert guarantees once Json.NET has picked this converter.
            var sqlValue = (T)value;
            if (sqlValue.IsNull)
                writer.WriteNull();
            else
            {
                // Going back through the serializer lets the rest of the settings, such as date
                // formatting, apply to the unwrapped value. For example, a SqlInt32 holding 42 is
                // written as 42 rather than as an object of its properties.
                serializer.Serialize(writer, GetValue(sqlValue));
            }
        }
    }
    class SqlBinaryConverter : SqlPrimitiveConverterBase<SqlBinary>
    {
        /// <summary>
        /// Json.NET writes a byte array as base64 text, so a SqlBinary holding bytes 1, 2, 3
        /// becomes "AQID".
        /// </summary>
        protected override object GetValue(SqlBinary sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlBinary.Null;
            // Reading reverses this: the base64 text is decoded to bytes, and the cast wraps them
            // in a SqlBinary.
            return (SqlBinary)serializer.Deserialize<byte[]>(reader);
        }
    }
    class SqlBooleanConverter : SqlPrimitiveConverterBase<SqlBoolean>
    {
        protected override object GetValue(SqlBoolean sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // JSON null is mapped to the typed SQL null rather than to false, so a null column
            // survives a round trip.
            if (reader.TokenType == JsonToken.Null) return SqlBoolean.Null;

            return (SqlBoolean)serializer.Deserialize<Boolean>(reader);
        }
    }
    class SqlByteConverter : SqlPrimitiveConverterBase<SqlByte>
    {
        protected override object GetValue(SqlByte sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlByte.Null;

            return (SqlByte)serializer.Deserialize<byte>(reader);
        }
    }
    class SqlDateTimeConverter : SqlPrimitiveConverterBase<SqlDateTime>
    {
        protected override object GetValue(SqlDateTime sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlDateTime.Null;

            // The cast throws for a DateTime outside the SqlDateTime range of years 1753 to 9999,
            // so such input fails here instead of being clamped.
            return (SqlDateTime)serializer.Deserialize<DateTime>(reader);
        }
    }
    class SqlDecimalConverter : SqlPrimitiveConverterBase<SqlDecimal>
    {
        /// <summary>
        /// SqlDecimal can hold up to 38 digits, but Value returns a System.Decimal, so values
        /// beyond decimal's range cannot be written this way.
        /// </summary>
        protected override object GetValue(SqlDecimal sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlDecimal.Null;

            return (SqlDecimal)serializer.Deserialize<decimal>(reader);
        }
    }
    class SqlDoubleConverter : SqlPrimitiveConverterBase<SqlDouble>
    {
        protected override object GetValue(SqlDouble sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlDouble.Null;

            return (SqlDouble)serializer.Deserialize<double>(reader);
        }
    }
    class SqlGuidConverter : SqlPrimitiveConverterBase<SqlGuid>
    {
        protected override object GetValue(SqlGuid sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlGuid.Null;

            // Json.NET writes the Guid in its string form and parses that form back here.
            return (SqlGuid)serializer.Deserialize<Guid>(reader);
        }
    }
    class SqlInt16Converter : SqlPrimitiveConverterBase<SqlInt16>
    {
        protected override object GetValue(SqlInt16 sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlInt16.Null;

            // Each integer converter reads through the CLR type of the same width, so a JSON
            // number is bound by that width's range; for example, 40000 does not fit a short.
            return (SqlInt16)serializer.Deserialize<short>(reader);
        }
    }
    class SqlInt32Converter : SqlPrimitiveConverterBase<SqlInt32>
    {
        protected override object GetValue(SqlInt32 sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlInt32.Null;

            return (SqlInt32)serializer.Deserialize<int>(reader);
        }
    }
    class SqlInt64Converter : SqlPrimitiveConverterBase<SqlInt64>
    {
        protected override object GetValue(SqlInt64 sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlInt64.Null;

            return (SqlInt64)serializer.Deserialize<long>(reader);
        }
    }
    class SqlMoneyConverter : SqlPrimitiveConverterBase<SqlMoney>
    {
        protected override object GetValue(SqlMoney sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlMoney.Null;

            // SqlMoney has a narrower range than decimal, so a number that parses as a decimal can
            // still overflow at this cast.
            return (SqlMoney)serializer.Deserialize<decimal>(reader);
        }
    }
    class SqlSingleConverter : SqlPrimitiveConverterBase<SqlSingle>
    {
        protected override object GetValue(SqlSingle sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return SqlSingle.Null;

            return (SqlSingle)serializer.Deserialize<float>(reader);
        }
    }
    class SqlStringConverter : SqlPrimitiveConverterBase<SqlString>
    {
        /// <summary>
        /// Only the text is written, so the SqlString's locale and compare options are not stored
        /// in the JSON, and a value read back gets whatever the string conversion assigns.
        /// </summary>
        protected override object GetValue(SqlString sqlValue) { return sqlValue.Value; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            if (reader.TokenType == JsonToken.Null) return SqlString.Null;

                return (SqlString)serializer.Deserialize<String>(reader);
            }
    }
}
