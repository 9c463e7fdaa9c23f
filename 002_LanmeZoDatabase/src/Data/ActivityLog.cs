/*
 * Entity row keyed by DateCode that stores a start time and a double Time value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace LanmeZo.Database.Data
{
    public class ActivityLog
    {
        [Key]
        public DateTime DateCode { get; set; }
        public DateTime Start { get; set; }
        public double Time { get; set; }
    }
}
