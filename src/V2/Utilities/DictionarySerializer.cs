/*
 * Builds a dictionary serializer from parameterless key and value serializer types, so it can be
 * named as a type argument.
 */
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Options;
using MongoDB.Bson.Serialization.Serializers;
using System.Collections;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class DictionarySerializer<TDictionary, KeySerializer, ValueSerializer> : DictionarySerializerBase<TDictionary>
        where TDictionary : class, IDictionary, new()
        where KeySerializer : IBsonSerializer, new()
        where ValueSerializer : IBsonSerializer, new()
    {
        /// <summary>
        /// Document representation turns each key into a field name, so the key serializer must
        /// write strings; for example, a key "color" becomes a field named color.
        /// </summary>
        public DictionarySerializer()
            : base(DictionaryRepresentation.Document, new KeySerializer(), new ValueSerializer())
        {
        }

        protected override TDictionary CreateInstance() => new TDictionary();
    }
}
