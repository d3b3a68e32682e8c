/*
 * Converts between an amount and a percentage of it, returning zero whenever either input is zero.
 */
namespace School.Utilities
{
    public class Percentage
    {
        public static decimal GetPercent(decimal amount, decimal inputAmount)
        {
            if (amount == 0 || inputAmount == 0) return 0.00M;
            
            // For example, 25 of 200 gives 12.5; the zero check also prevents division by zero.
            return (inputAmount / amount) * 100;
        }

        public static decimal GetAmount(decimal amount, decimal percent)
        {
            if (amount == 0 || percent == 0) return 0.00M;

            return (amount * percent) / 100;
        }
    }
}
