/*
 * Extends the dispenser model with previous, new and balance readings, an amount and a caption,
 * each a separately set property.
 */
using School.Models;

namespace School.ViewModels
{
    public class DispenserViewModel:DispenserModel
    {
        public decimal PrevReading { get; set; }
        public decimal NewReading { get; set; }
        public decimal BalanceReading { get; set; }
        public decimal Amount { get; set; }
        public string Caption { get; set; }
    }
}
