/*
 * Entity for a module keyed by its ModuleType, which holds an ordered collection of ModuleLink
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LanmeZo.Database.Data
{
    public class Module
    {
        public Module()
        {
            // The list starts empty so callers can add links without checking for null first.
            Links = new List<ModuleLink>();
        }

        [Key]
        public ModuleType Type { get; set; }
        public string UrlLink { get; set; }
        public ICollection<ModuleLink> Links { get; set; }
        public int Order { get; set; }
    }
}
