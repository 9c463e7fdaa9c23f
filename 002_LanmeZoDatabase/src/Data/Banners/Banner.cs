/*
 * Entity for a banner with subject, unbounded content, image path, display time and rating.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Metadata.Edm;
using System.Runtime.CompilerServices;
using System.Windows.Media.Imaging;
using LanmeZo.Database.Annotations;

namespace LanmeZo.Database.Data.Banners
{
    public class Banner
    {
        private BitmapImage _image;

        /// <summary>
        /// The database doesn't generate this key, so every Banner must be given its ID before it
        /// is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public string Subject { get; set; }

        [MaxLength]
        public string Content { get; set; }
        public string ImagePath { get; set; }
        public double Time { get; set; }
        public int Rating { get; set; }

        public BitmapImage Image
        {
            get
            {
                try
                {
                    // The image is built once and cached in _image. A null or malformed ImagePath
                    // makes the Uri constructor throw, so null is returned, nothing is cached, and
                    // the next read tries again.
                    return _image ?? (_image = new BitmapImage(new Uri(ImagePath)));
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
