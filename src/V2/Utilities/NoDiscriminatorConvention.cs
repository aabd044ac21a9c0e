/*
 * Writes no type discriminator and reads every document as its declared type, so subclasses are
 * not restored polymorphically.
 */
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization.Conventions;
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class NoDiscriminatorConvention : IDiscriminatorConvention
    {
        public string? ElementName => null;

        public Type GetActualType(IBsonReader bsonReader, Type nominalType) => nominalType;

        public BsonValue GetDiscriminator(Type nominalType, Type actualType) => null!;
    }
}
