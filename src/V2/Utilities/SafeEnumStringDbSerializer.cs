/*
 * The fallback enum serializer, preset to string form unless another representation is passed.
 */
using MongoDB.Bson;
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class SafeEnumStringDbSerializer<TEnum> : SafeEnumDbSerializer<TEnum>
        where TEnum : struct, Enum
    {
        public SafeEnumStringDbSerializer() : this(BsonType.String)
        { }

        public SafeEnumStringDbSerializer(BsonType representation) : base(representation)
        { }
    }
}
