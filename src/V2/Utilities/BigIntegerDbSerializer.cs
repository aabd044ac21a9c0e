/*
 * Stores BigInteger values as decimal text, so numbers of any size keep full precision, for
 * example 2^100 saved as "1267650600228229401496703205376".
 */
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using System.Numerics;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class BigIntegerDbSerializer : SerializerBase<BigInteger>
    {
        public override BigInteger Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
        {
            // Reads a string element and parses it, so a stored non-string or non-numeric value
            // throws instead of yielding a number.
            string n = context.Reader.ReadString();
            return BigInteger.Parse(n);
        }

        public override void Serialize(BsonSerializationContext context, BsonSerializationArgs args, BigInteger value)
        {
            context.Writer.WriteString(value.ToString());
        }
    }
}
