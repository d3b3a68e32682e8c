/*
 * Voucher entry as an id and name pair.
 */
namespace School.Models
{
    public class VoucherModel
    {
        public int Id { get; set; } 
        public string Name { get; set; } 

    }
}
