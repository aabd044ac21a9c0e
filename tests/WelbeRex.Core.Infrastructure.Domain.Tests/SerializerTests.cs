/*
 * Tests the custom serializers through Holder, whose properties each bind one serializer by
 * attribute, so one document exercises all of them. RoundTrip writes and reads a whole Holder.
 * Read builds a one-element document so that a chosen raw BSON value reaches a single property's
 * serializer while the other properties keep their initial values. Animal and Dog test
 * NoDiscriminatorConvention. Two tests change process-wide state that they never restore: the TZ
 * variable and a discriminator convention registered for Animal.
 */
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Serializers;
using System;
using System.Collections.Generic;
using System.Numerics;
using WelbeRex.Core.Infrastructure.Domain.V2.Utilities;
using Xunit;

namespace WelbeRex.Core.Infrastructure.Domain.Tests
{
    /// <summary>
    /// None is 0 and so the default value, which the safe serializers are expected to return for
    /// names they cannot match.
    /// </summary>
    public enum Colour { None, Red, Green }

    public class Holder
    {
        [BsonSerializer(typeof(BigIntegerDbSerializer))]
        public BigInteger Big { get; set; }

        [BsonSerializer(typeof(BigIntegerNullableDbSerializer))]
        public BigInteger? MaybeBig { get; set; }

        [BsonSerializer(typeof(DateTimeDbSerializer))]
        public DateTime When { get; set; }

        /// <summary>
        /// The type arguments pick the string serializer for keys and the Int32 serializer for
        /// values inside the document.
        /// </summary>
        [BsonSerializer(typeof(DictionarySerializer<Dictionary<string, int>, StringSerializer, Int32Serializer>))]
        public Dictionary<string, int> Counts { get; set; } = new Dictionary<string, int>();

        [BsonSerializer(typeof(EnumStringSerializer<Colour>))]
        public Colour Named { get; set; }

        [BsonSerializer(typeof(SafeEnumDbSerializer<Colour>))]
        public Colour SafeNumber { get; set; }

        [BsonSerializer(typeof(SafeEnumStringDbSerializer<Colour>))]
        public Colour SafeName { get; set; }

        [BsonSerializer(typeof(SafeNullEnumDbSerializer<Colour>))]
        public Colour? MaybeColour { get; set; }
    }

    /// <summary>
    /// Without this attribute, reading a Dog document as Animal would throw on the Breed element.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class Animal
    {
        public string Name { get; set; } = string.Empty;
    }

    public class Dog : Animal
    {
        public string Breed { get; set; } = string.Empty;
    }

    public class SerializerTests
    {
        private static Holder RoundTrip(Holder holder) => BsonSerializer.Deserialize<Holder>(holder.ToBsonDocument());

        /// <summary>
        /// Missing elements leave the other properties at their defaults, so only the named
        /// property's serializer sees real input.
        /// </summary>
        private static Holder Read(string name, BsonValue value) => BsonSerializer.Deserialize<Holder>(new BsonDocument(name, value));

        [Fact]
        public void BigIntegerIsStoredAsItsDecimalString()
        {
            // 2^70 = 1180591620717411303424 is above Int64.MaxValue (about 9.2e18), so it cannot
            // be stored as a 64-bit integer and must go through the string form.
            BigInteger big = BigInteger.Pow(2, 70);
            Holder holder = new Holder { Big = big };

            Assert.Equal("1180591620717411303424", holder.ToBsonDocument()["Big"].AsString);
            Assert.Equal(big, RoundTrip(holder).Big);
        }

        [Fact]
        public void NullableBigIntegerKeepsNullAndReadsBlankAsNull()
        {
            Holder empty = new Holder { MaybeBig = null };
            Assert.Equal(BsonNull.Value, empty.ToBsonDocument()["MaybeBig"]);
            Assert.Null(RoundTrip(empty).MaybeBig);

            // A whitespace-only string must read as null rather than fail to parse.
            Assert.Null(Read("MaybeBig", " ").MaybeBig);

            // 10^30 is above decimal's largest value (about 7.9e28), so only the string form holds
            // it exactly.
            BigInteger big = BigInteger.Pow(10, 30);
            Assert.Equal(big, RoundTrip(new Holder { MaybeBig = big }).MaybeBig);
        }

        [Theory]
        [InlineData(DateTimeKind.Unspecified)]
        [InlineData(DateTimeKind.Local)]
        public void DateTimeIsRelabelledAsUtcWithoutConversion(DateTimeKind kind)
        {
            // A zone away from UTC, so that a conversion would move the clock time.
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            // Clears the cached local zone so that the new TZ value takes effect.
            TimeZoneInfo.ClearCachedData();
            DateTime nine = new DateTime(2024, 1, 15, 9, 0, 0, kind);

            // BsonValue.ToUniversalTime returns the stored BSON date as a UTC DateTime.
            DateTime stored = new Holder { When = nine }.ToBsonDocument()["When"].ToUniversalTime();

            // Equal ticks mean the clock time was only relabelled. A real conversion from New York
            // in January would have added 5 hours and stored 14:00.
            Assert.Equal(nine.Ticks, stored.Ticks);
            Assert.Equal(9, stored.Hour);
        }

        [Fact]
        public void DictionaryIsStoredAsDocument()
        {
            Holder holder = new Holder { Counts = new Dictionary<string, int> { ["a"] = 1, ["b"] = 2 } };

            // The map must be a plain sub-document with one element per key, not an array of
            // key/value pairs.
            Assert.Equal(new BsonDocument { { "a", 1 }, { "b", 2 } }, holder.ToBsonDocument()["Counts"]);
            Assert.Equal(holder.Counts, RoundTrip(holder).Counts);
        }

        [Fact]
        public void EnumStringWritesNameAndRejectsUnknownName()
        {
            Holder holder = new Holder { Named = Colour.Green };

            Assert.Equal("Green", holder.ToBsonDocument()["Named"].AsString);
            Assert.Equal(Colour.Green, RoundTrip(holder).Named);
            // The strict serializer throws FormatException on an unknown name, unlike the safe
            // variants below.
            Assert.Throws<FormatException>(() => Read("Named", "Purple"));
        }

        [Fact]
        public void SafeEnumsWriteTheirRepresentationAndReadUnknownNameAsDefault()
        {
            BsonDocument document = new Holder { SafeNumber = Colour.Red, SafeName = Colour.Green }.ToBsonDocument();
            // Red is 1 by declaration order, so SafeNumber writes the underlying integer.
            Assert.Equal(1, document["SafeNumber"].AsInt32);
            Assert.Equal("Green", document["SafeName"].AsString);

            // A string arrives where a number is written, yet the read still gives None instead of
            // throwing.
            Assert.Equal(Colour.None, Read("SafeNumber", "Purple").SafeNumber);
            Assert.Equal(Colour.None, Read("SafeName", "Purple").SafeName);
            Assert.Equal(Colour.Green, Read("SafeName", "Green").SafeName);
        }

        [Fact]
        public void SafeNullEnumKeepsNullWritesNumberOrNameAndReadsUnknownAsDefault()
        {
            Holder empty = new Holder { MaybeColour = null };
            Assert.Equal(BsonNull.Value, empty.ToBsonDocument()["MaybeColour"]);
            Assert.Null(RoundTrip(empty).MaybeColour);

            Holder red = new Holder { MaybeColour = Colour.Red };
            Assert.Equal(1, red.ToBsonDocument()["MaybeColour"].AsInt32);
            Assert.Equal(Colour.Red, RoundTrip(red).MaybeColour);
            Assert.Equal(Colour.None, Read("MaybeColour", "Purple").MaybeColour);

            SafeNullEnumDbSerializer<Colour> byDefault = new SafeNullEnumDbSerializer<Colour>();
            // The string representation can come from the constructor or from WithRepresentation,
            // and both instances must write the name.
            foreach (SafeNullEnumDbSerializer<Colour> byName in new[] { new SafeNullEnumDbSerializer<Colour>(BsonType.String), byDefault.WithRepresentation(BsonType.String) })
            {
                BsonDocument document = new BsonDocument();
                // The serializer is called directly because Holder's attribute fixes the default
                // representation; a root context needs an open document and a pending name before
                // a value can be written.
                using (BsonDocumentWriter writer = new BsonDocumentWriter(document))
                {
                    writer.WriteStartDocument();
                    writer.WriteName("v");
                    byName.Serialize(BsonSerializationContext.CreateRoot(writer), Colour.Green);
                    writer.WriteEndDocument();
                }
                Assert.Equal("Green", document["v"].AsString);
            }
        }

        [Fact]
        public void NoDiscriminatorConventionWritesNoTypeAndReadsTheBaseType()
        {
            // This registration is process-wide, and registering a convention twice for the same
            // type throws, so the test can run only once per process.
            BsonSerializer.RegisterDiscriminatorConvention(typeof(Animal), new NoDiscriminatorConvention());

            // Serializing with nominal type Animal and actual type Dog would normally add a _t
            // element naming Dog.
            BsonDocument document = new Dog { Name = "Rex", Breed = "Collie" }.ToBsonDocument(typeof(Animal));

            Assert.False(document.Contains("_t"));
            Animal animal = BsonSerializer.Deserialize<Animal>(document);
            // With no discriminator, the reader builds the nominal type, and
            // BsonIgnoreExtraElements drops Breed.
            Assert.Equal(typeof(Animal), animal.GetType());
            Assert.Equal("Rex", animal.Name);
        }
    }
}
