/*
 * Gives stored documents a string Id kept as an ObjectId in _id and left out of the document while
 * null.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace WelbeRex.Core.Infrastructure.Domain.V2
{
    public class BaseEntityV2
    {
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [BsonIgnoreIfDefault]
        [BsonElement("_id")]
        public string? Id { get; set; }
    }
}
