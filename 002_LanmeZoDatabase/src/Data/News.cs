/*
 * Entity with one row per NewsType that tracks a change number, handled and notified flags, and a
 * URL.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace LanmeZo.Database.Data
{
    public class News
    {
        [Key]
        public NewsType Type { get; set; }
        public int LastChange { get; set; }
        public bool Handled { get; set; }
        public bool Notified { get; set; }
        public string Url { get; set; }
    }
}
