/*
 * Checks how Crypto and LogSale map to BSON: how the Id is stored, how the maps nest, which
 * properties are skipped and how unknown elements are tolerated. Each fact builds its own object,
 * serializes it with ToBsonDocument and reads it back with BsonSerializer.Deserialize. The last
 * fact checks how CryptoPopulation.RarityStr formats. No test registers a serializer, so the
 * default driver mappings apply unless something else in the process registered one first.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using System;
using System.Collections.Generic;
using WelbeRex.Core.Infrastructure.Domain.V2.Cryptos;
using WelbeRex.Core.Infrastructure.Domain.V2.LogSales;
using Xunit;

namespace WelbeRex.Core.Infrastructure.Domain.Tests
{
    public class EntityTests
    {
        [Fact]
        public void CryptoIdIsOmittedWhenNullAndStoredAsObjectIdWhenSet()
        {
            // A fresh Crypto has a null Id, and the element is left out entirely rather than
            // written as BSON null.
            Assert.False(new Crypto().ToBsonDocument().Contains("_id"));

            // The Id is stored as an ObjectId, so the string must be a valid 24-hex ObjectId;
            // GenerateNewId guarantees that.
            string id = ObjectId.GenerateNewId().ToString();
            BsonDocument document = new Crypto { Id = id }.ToBsonDocument();

            Assert.Equal(BsonType.ObjectId, document["_id"].BsonType);
            // Reading back converts the ObjectId to its string form, which must equal the original
            // string exactly.
            Assert.Equal(id, BsonSerializer.Deserialize<Crypto>(document).Id);
        }

        [Fact]
        public void CryptoStoresMapsAsSubDocumentsAndSkipsIgnoredAndUnknownElements()
        {
            Crypto crypto = new Crypto
            {
                TokenId = "7",
                Attributes = new Dictionary<string, string> { ["Eyes"] = "Blue" },
                Checklists = new Dictionary<string, CryptoChecklist> { ["Base"] = new CryptoChecklist { Name = "Base", ChecklistNumber = 4 } },
                Rankings = new Dictionary<string, CryptoRanking> { ["Eyes"] = new CryptoRanking { AttributesKey = "Eyes", Rank = 2 } },
                TokenIdInUse = "8",
                IsWrapper = true,
                PopulationAttributes = new Dictionary<string, string> { ["Eyes"] = "1" },
            };

            BsonDocument document = crypto.ToBsonDocument();

            Assert.Equal("Blue", document["Attributes"]["Eyes"].AsString);
            Assert.Equal(4, document["Checklists"]["Base"]["ChecklistNumber"].AsInt32);
            Assert.Equal(2, document["Rankings"]["Eyes"]["Rank"].AsInt32);
            // The element names must stay absent, so none of the three set properties is written
            // even though each has a value.
            Assert.False(document.Contains("TokenIdInUse") || document.Contains("IsWrapper") || document.Contains("PopulationAttributes"));

            // By default the driver throws on an element with no matching member, so this line
            // checks that Crypto reads past unknown fields.
            document.Add("Unknown", 1);
            Crypto read = BsonSerializer.Deserialize<Crypto>(document);

            Assert.Equal("7", read.TokenId);
            Assert.Equal("Blue", read.Attributes["Eyes"]);
            Assert.Equal(4, read.Checklists["Base"].ChecklistNumber);
            Assert.Equal(2, read.Rankings["Eyes"].Rank);
        }

        [Fact]
        public void LogSaleWithTokensReadsBackWhole()
        {
            // TimeStamp is built with Kind Utc, so the default date handling stores it without
            // conversion and the equality check below holds in any local zone.
            LogSale sale = new LogSale
            {
                TransactionHash = "0xabc",
                Price = 1.25m,
                TimeStamp = new DateTime(2024, 1, 15, 9, 0, 0, DateTimeKind.Utc),
                Tokens = new List<LogSaleToken>
                {
                    new LogSaleToken { Address = "0x1", TokenId = "1" },
                    new LogSaleToken { Address = "0x1", TokenId = "2", Attributes = new Dictionary<string, string> { ["Hat"] = "Red" } },
                },
            };

            LogSale read = BsonSerializer.Deserialize<LogSale>(sale.ToBsonDocument());

            Assert.Equal("0xabc", read.TransactionHash);
            Assert.Equal(1.25m, read.Price);
            Assert.Equal(sale.TimeStamp, read.TimeStamp);
            // ConvertAll keeps list order, so this also checks that token order survives.
            Assert.Equal(new[] { "1", "2" }, read.Tokens.ConvertAll(token => token.TokenId));
            // Assert.Empty fails on null, so a token written without attributes must read back
            // with a non-null, empty dictionary.
            Assert.Empty(read.Tokens[0].Attributes);
            Assert.Equal("Red", read.Tokens[1].Attributes["Hat"]);
        }

        /// <summary>
        /// A null MintIndex is expected to show as 1, giving "1/50".
        /// </summary>
        [Theory]
        [InlineData(3, "3/50")]
        [InlineData(null, "1/50")]
        public void RarityStrShowsMintIndexOverPopulation(int? mintIndex, string expected)
        {
            Assert.Equal(expected, new CryptoPopulation { MintIndex = mintIndex, Population = 50 }.RarityStr);
        }
    }
}
