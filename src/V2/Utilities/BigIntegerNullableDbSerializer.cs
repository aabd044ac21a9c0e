/*
 * Stores nullable BigInteger values as decimal text, with BSON null standing for no value. Reading
 * maps BSON null, an empty string or a whitespace-only string to null and parses anything else.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using System.Numerics;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class BigIntegerNullableDbSerializer : SerializerBase<BigInteger?>
    {
        public override BigInteger? Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
        {
            // The null has to be consumed with ReadNull so the reader moves on to the next
            // element.
            if (context.Reader.CurrentBsonType == BsonType.Null)
            {
                context.Reader.ReadNull();
                return null;
            }

            string? n = context.Reader.ReadString();
            // Blank text is read as null, so a stored "" round-trips as null rather than failing
            // to parse.
            if (string.IsNullOrWhiteSpace(n))
            {
                return null;
            }
            return BigInteger.Parse(n);
        }

        public override void Serialize(BsonSerializationContext context, BsonSerializationArgs args, BigInteger? value)
        {
            // A null value gives a null string and is written as BSON null; any non-null
            // BigInteger, zero included, formats to non-blank text such as "0".
            string? str = value?.ToString();
            if (string.IsNullOrWhiteSpace(str))
            {
                context.Writer.WriteNull();
                return;
            }
            context.Writer.WriteString(str);
        }
    }
}
