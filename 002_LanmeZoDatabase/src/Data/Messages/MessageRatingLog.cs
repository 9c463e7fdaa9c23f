/*
 * Records one rating of a message: its ID, time and value given.
 */
using System;

namespace LanmeZo.Database.Data.Messages
{
    public class MessageRatingLog
    {
        public int ID { get; set; }
        public int MessageID { get; set; }
        public DateTime Rated { get; set; }
        public int Rating { get; set; }
    }
}
