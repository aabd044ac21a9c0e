/*
 * Serializes nullable enums, writing BSON null for null and reading BSON null back as null.
 * Non-null values go through an inner SafeEnumDbSerializer, so unreadable stored values fall back
 * to default(TEnum). Writing uses the member name when the representation is String and the inner
 * serializer otherwise. WithRepresentation lets the driver's representation setting produce a
 * configured copy.
 */
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class SafeNullEnumDbSerializer<TEnum> : SerializerBase<TEnum?>, IRepresentationConfigurable<SafeNullEnumDbSerializer<TEnum>>
        where TEnum : struct, Enum
    {
        /// <summary>
        /// The inner serializer is created on first use and then reused for every later call.
        /// </summary>
        private readonly Lazy<IBsonSerializer<TEnum>> _lazySerializer;
        private readonly BsonType _representation;

        /// <summary>
        /// Passes default(BsonType), which is not String, so values written by this instance go
        /// through the inner serializer.
        /// </summary>
        public SafeNullEnumDbSerializer() : this(default)
        { }

        public SafeNullEnumDbSerializer(BsonType representation)
        {
            // The inner serializer is built without a representation argument, so it applies its
            // own default whatever _representation holds.
            _lazySerializer = new Lazy<IBsonSerializer<TEnum>>(() => new SafeEnumDbSerializer<TEnum>());
            _representation = representation;
        }

        #region Serializer

        public override TEnum? Deserialize(
            BsonDeserializationContext context,
            BsonDeserializationArgs args)
        {
            IBsonReader bsonReader = context.Reader;
            if (bsonReader.GetCurrentBsonType() == BsonType.Null)
            {
                bsonReader.ReadNull();
                return null;
            }
            // Reading delegates to the inner serializer no matter which representation is
            // configured.
            return _lazySerializer.Value.Deserialize(context);
        }

        public override void Serialize(
            BsonSerializationContext context,
            BsonSerializationArgs args,
            TEnum? value)
        {
            if (!value.HasValue)
            {
                context.Writer.WriteNull();
                return;
            }
            if (_representation == BsonType.String)
            {
                // Nullable ToString yields the member name, for example "Active", or a
                // comma-joined list for combined flag values.
                context.Writer.WriteString(value.ToString());
                return;
            }
            _lazySerializer.Value.Serialize(context, args, value.Value);
        }

        #endregion Serializer

        #region IRepresentationConfigurable

        IBsonSerializer IRepresentationConfigurable.WithRepresentation(BsonType representation)
        {
            return WithRepresentation(representation);
        }

        /// <summary>
        /// Returns this instance when the representation is unchanged and otherwise a new instance,
        /// so instances are never mutated.
        /// </summary>
        public SafeNullEnumDbSerializer<TEnum> WithRepresentation(BsonType representation) => representation == _representation ? this : new SafeNullEnumDbSerializer<TEnum>(representation);

        #endregion IRepresentationConfigurable


        #region IHasRepresentationSerializer

        public BsonType Representation => _representation;

        #endregion IHasRepresentationSerializer
    }
}
