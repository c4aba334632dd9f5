/*
 * Exposes a date window both as DateRange and as nullable StartDate and EndDate; only the last two
 * are serialized, because DateRange is marked IgnoreDataMember.
 */
using DraroLix.Solutions.Primitives.Abstractions.Paged;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DraroLix.Solutions.Primitives.Request
{
    public class PagedAndDateRangedRequest : PagedRequestBase
    {
        [IgnoreDataMember]
        public DateTimeRange DateRange { get; set; }

        [Required]
        public DateTime? EndDate
        {
            get => DateRange.End;
            // Each setter rebuilds the range from the other bound, so a null value is stored as
            // DateTime.MinValue.
            set => DateRange = new DateTimeRange(StartDate.GetValueOrDefault(), value.GetValueOrDefault());
        }

        [Required]
        public DateTime? StartDate
        {
            get => DateRange.Start;
            set => DateRange = new DateTimeRange(value.GetValueOrDefault(), EndDate.GetValueOrDefault());
        }
    }
}
