/*
 * Adds an AccountId integer to the fields AccountsModel already holds.
 */
using School.Models;

namespace School.ViewModels
{
    public class AccountsViewModel : AccountsModel
    {
        public int AccountId { get; set; }
    }
}
