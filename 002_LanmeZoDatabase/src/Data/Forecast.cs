/*
 * Entity holding one weather forecast per Date. Date is the key, so each date has at most one row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace LanmeZo.Database.Data
{
    public class Forecast
    {
        [Key]
        public DateTime Date { get; set; }
        public double Temperature { get; set; }
        public int WeatherType { get; set; }
        public string Location { get; set; }
    }
}
