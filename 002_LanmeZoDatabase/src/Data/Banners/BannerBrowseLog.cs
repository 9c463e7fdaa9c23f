/*
 * Records one navigation to a banner, by BannerID and time.
 */
using System;

namespace LanmeZo.Database.Data.Banners
{
    public class BannerBrowseLog
    {
        public int ID { get; set; }
        public int BannerID { get; set; }
        public DateTime Navigated { get; set; }
    }
}
