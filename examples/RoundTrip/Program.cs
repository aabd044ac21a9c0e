/*
 * Registers a process-wide date serializer, then writes a Crypto and a LogSale to BsonDocument,
 * prints the JSON and reads each back with BsonSerializer. The printed read-back values show which
 * fields survive the round trip. The registration must run first, because every later DateTime
 * member is serialized through the registered serializer.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using System;
using System.Collections.Generic;
using WelbeRex.Core.Infrastructure.Domain.V2.Cryptos;
using WelbeRex.Core.Infrastructure.Domain.V2.LogSales;
using WelbeRex.Core.Infrastructure.Domain.V2.Utilities;

namespace WelbeRex.Core.Infrastructure.Domain.Examples
{
    /// <summary>
    /// A caller's part: register the date serializer, write a Crypto and a LogSale as BSON documents
    /// and read them back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Must come before the first ToBsonDocument or Deserialize call. BsonSerializer throws
            // if a serializer for DateTime is already registered, so this can run only once per
            // process.
            BsonSerializer.RegisterSerializer(new DateTimeDbSerializer());

            // All three maps are filled so that each one is written as a nested sub-document keyed
            // by its dictionary keys.
            Crypto crypto = new Crypto
            {
                Id = ObjectId.GenerateNewId().ToString(),
                Address = "0x5af0d9827e0c53e4799bb226655a1de152a425a5",
                TokenId = "42",
                MintedTimeStamp = new DateTime(2024, 3, 1, 9, 0, 0),
                Attributes = new Dictionary<string, string> { ["Eyes"] = "Blue", ["Hat"] = "Red" },
                Checklists = new Dictionary<string, CryptoChecklist> { ["Base"] = new CryptoChecklist { Name = "Base", ChecklistNumber = 4 } },
                Rankings = new Dictionary<string, CryptoRanking> { ["Eyes"] = new CryptoRanking { AttributesKey = "Eyes", Population = 50, Rank = 3 } },
            };
            // ToJson prints the stored shape, such as Id as an ObjectId and the maps as
            // sub-documents.
            BsonDocument cryptoDocument = crypto.ToBsonDocument();
            Console.WriteLine(cryptoDocument.ToJson());
            Crypto cryptoRead = BsonSerializer.Deserialize<Crypto>(cryptoDocument);
            // The "o" format prints the DateTimeKind suffix, so the output shows how the minted
            // time came back, not just its clock value.
            Console.WriteLine($"Crypto {cryptoRead.Id}: token {cryptoRead.TokenId}, minted {cryptoRead.MintedTimeStamp:o}, Eyes {cryptoRead.Attributes["Eyes"]}, rank {cryptoRead.Rankings["Eyes"].Rank}");

            // The second token sets no Attributes, which shows how an unset map reads back next to
            // a filled one.
            LogSale sale = new LogSale
            {
                TransactionHash = "0x9f2c",
                Buyer = "0xb0b",
                Seller = "0xa11ce",
                Price = 1.25m,
                TimeStamp = new DateTime(2024, 3, 2, 18, 30, 0),
                Tokens = new List<LogSaleToken>
                {
                    new LogSaleToken { Address = crypto.Address, TokenId = "42", Attributes = crypto.Attributes },
                    new LogSaleToken { Address = crypto.Address, TokenId = "43" },
                },
            };
            BsonDocument saleDocument = sale.ToBsonDocument();
            Console.WriteLine(saleDocument.ToJson());
            LogSale saleRead = BsonSerializer.Deserialize<LogSale>(saleDocument);
            // Tokens is a list, so the read-back order matches the written order and index 0 is
            // token "42".
            Console.WriteLine($"LogSale {saleRead.TransactionHash}: price {saleRead.Price}, at {saleRead.TimeStamp:o}, tokens {saleRead.Tokens[0].TokenId} and {saleRead.Tokens[1].TokenId}");

            // With MintIndex 3 and Population 50, RarityStr gives "3/50", the form the tests
            // expect.
            Console.WriteLine($"Rarity: {new CryptoPopulation { MintIndex = 3, Population = 50 }.RarityStr}");
        }
    }
}
