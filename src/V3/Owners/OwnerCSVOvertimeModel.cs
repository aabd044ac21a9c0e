/*
 * Holds one point in time with a CSV value, a Rank and a Total.
 */
using System;

namespace WelbeRex.Core.Infrastructure.Domain.V3.Owners
{
    public class OwnerCSVOvertimeModel
    {
        public DateTime Timestamp { get; set; }
        public double CSV { get; set; }
        public int Rank { get; set; }
        public int Total { get; set; }
    }
}
