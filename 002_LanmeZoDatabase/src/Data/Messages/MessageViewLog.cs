/*
 * Records one opening of a message: which message, when it opened, how long it stayed open, and
 * whether the user was redirected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LanmeZo.Database.Data.Messages
{
    public class MessageViewLog
    {
        public int ID { get; set; }
        public int MessageID { get; set; }
        public DateTime Opened { get; set; }
        public double Duration { get; set; }
        public bool UserRedirected { get; set; }
    }
}
