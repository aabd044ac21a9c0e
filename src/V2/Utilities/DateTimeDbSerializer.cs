/*
 * Writes DateTime values with their ticks unchanged and marked UTC.
 */
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V2.Utilities
{
    public class DateTimeDbSerializer : DateTimeSerializer
    {
        public override void Serialize(BsonSerializationContext context, BsonSerializationArgs args, DateTime value)
        {
            // Relabels the kind without converting, so a local 10:00 is stored as 10:00 UTC and is
            // not shifted by the local offset.
            DateTime utcValue = new DateTime(value.Ticks, DateTimeKind.Utc);
            base.Serialize(context, args, utcValue);
        }
    }
}
