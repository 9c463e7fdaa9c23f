/*
 * Records one opening of a banner: which banner, when it opened, how long it stayed open, and
 * whether the user was redirected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LanmeZo.Database.Data.Banners
{
    public class BannerViewLog
    {
        public int ID { get; set; }
        public int BannerID { get; set; }
        public DateTime Opened { get; set; }
        public bool UserRedirected { get; set; }
        public double Duration { get; set; }
    }
}
