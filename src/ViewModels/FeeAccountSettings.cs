/*
 * Links one fee id to one account id.
 */
namespace School.ViewModels
{
    public class FeeAccountSettings
    {
        public int FeeId { get; set; }
        public int AccountId { get; set; }
    }
}
