/*
 * Entity for one link shown inside a module, stored as color strings and an image path. Read-only
 * helpers turn the colors into WPF brushes and the path into a cached bitmap.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace LanmeZo.Database.Data
{
    public class ModuleLink
    {
        /// <summary>
        /// ID is the key and the caller assigns it, not the database.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string Text { get; set; }
        public string TextColor { get; set; }
        public string BackgroundColor { get; set; }
        public string ImagePath { get; set; }
        public string Url { get; set; }
        public int Order { get; set; }

        /// <summary>
        /// Maps to the Module_Type column, the foreign key to Modules.Type, which
        /// ModuleCascadeDelete makes non-null with cascade delete.
        /// </summary>
        [Column("Module_Type")]
        public ModuleType ModuleType { get; set; }

        /// <summary>
        /// Each read parses a new brush, and a color string the converter cannot parse raises an
        /// exception.
        /// </summary>
        public SolidColorBrush TextBrush { get { return new BrushConverter().ConvertFromString(TextColor) as SolidColorBrush; } }
        public SolidColorBrush BackgroundBrush { get { return new BrushConverter().ConvertFromString(BackgroundColor) as SolidColorBrush; } }

        private BitmapImage _image;
        public BitmapImage Image
        {
            get
            {
                try
                {
                    // The bitmap is built once and then cached. If ImagePath is not an absolute
                    // URI or loading fails, the method returns null, and the next read tries
                    // again.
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
