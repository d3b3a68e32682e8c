namespace School.Utilities
{
    public class Percentage
    {
        public static decimal GetPercent(decimal amount, decimal inputAmount)
        {
            if (amount == 0 || inputAmount == 0) return 0.00M;
            
            decimal prc = (inputAmount / amount) * 100;
            return prc;
        }

        public static decimal GetAmount(decimal amount, decimal percent)
        {
            if (amount == 0 || percent == 0) return 0.00M;

            decimal amt = ((amount * percent) / 100);
            return amt;
        }
    }
}
