/*
 * Enum serializer that returns default(TEnum) instead of throwing when the base serializer rejects
 * a stored value with an ArgumentException.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class SafeEnumDbSerializer<TEnum> : EnumSerializer<TEnum>
        where TEnum : struct, Enum
    {
        public SafeEnumDbSerializer() : base()
        { }

        public SafeEnumDbSerializer(BsonType representation) : base(representation)
        { }
        public override TEnum Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
        {
            try
            {
                return base.Deserialize(context, args);
            }
            catch (ArgumentException)
            {
                // A stored name that matches no member becomes default(TEnum), the value 0, so bad
                // data loads quietly rather than failing.
                return default;
            }
        }
    }
}
