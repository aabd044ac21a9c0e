/*
 * Enum serializer fixed to string form, so members are stored by name rather than by number.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Serializers;
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class EnumStringSerializer<TEnum> : EnumSerializer<TEnum>
        where TEnum : struct, Enum
    {
        public EnumStringSerializer() : base(BsonType.String)
        { }
    }
}
