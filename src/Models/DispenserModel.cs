/*
 * Dispenser record with a name, a lubricant, a decimal reading, a price and an integer status;
 * IsValid comes from ErrorModel.
 */
namespace School.Models
{
    public class DispenserModel : ErrorModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
        
        public string Lubricant { get; set; }

        public decimal Reading { get; set; }

        public decimal Price { get; set; }

        public int Status { get; set; }

    }
}
