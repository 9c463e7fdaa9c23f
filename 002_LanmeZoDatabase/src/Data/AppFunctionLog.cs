/*
 * Entity row that counts uses of an AppFunction. Its key is the pair DateCode and Function, and
 * Column Order fixes their order inside the composite key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LanmeZo.Database.Data
{
    public class AppFunctionLog
    {
        [Column(Order = 1)]
        [Key]
        public DateTime DateCode { get; set; }
        [Column(Order = 2)]
        [Key]
        public AppFunction Function { get; set; }
        public int Count { get; set; }
    }
}
