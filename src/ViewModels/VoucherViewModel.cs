/*
 * Lists a voucher by transaction id, name, amount, type and number, keeping the number both as an
 * int and as text.
 */
namespace School.ViewModels
{
    public class VoucherViewModel
    {
        public int TransId { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public int VoucherTypeId { get; set; }
        public int VoucherNo { get; set; }
        public string VoucherNoStr { get; set; }

    }
}
