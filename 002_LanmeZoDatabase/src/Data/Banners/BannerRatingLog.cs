/*
 * Records one rating of a banner: the banner's ID, when it was rated, and the value given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LanmeZo.Database.Data.Banners
{
    public class BannerRatingLog
    {
        public int ID { get; set; }
        public int BannerID { get; set; }
        public DateTime Rated { get; set; }
        public int Rating { get; set; }
    }
}
