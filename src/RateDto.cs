/*
 * Carries one rate: its Country, a string id, a decimal amount, a date, category text, a boolean
 * value and the User.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Objects
{
    public class RateDto
    {
        public Country Country { get; set; }
        public string id { get; set; }
        public decimal amount { get; set; }
        public DateTime date { get; set; }
        public string category { get; set; }
        public bool value { get; set; }
        public User user { get; set; }
    }
}
