/*
 * Entity for a dated event with a title, two links and a viewed flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LanmeZo.Database.Data
{
    public class Event
    {
        /// <summary>
        /// The database does not generate ID, so the caller must assign it before saving, and a
        /// duplicate value clashes on the primary key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string MapUrl { get; set; }
        public bool Viewed { get; set; }
    }
}
