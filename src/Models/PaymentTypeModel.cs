/*
 * Payment type with a name and a duration counted in whole months.
 */
namespace School.Models
{
    public class PaymentTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int MonthDuration { get; set; }
    }
}
