/*
 * Adds a StatusName text to the fields inherited from GroupModel.
 */
using School.Models;

namespace School.ViewModels
{
    public class GroupViewModel :GroupModel
    {
        public string StatusName { get; set; }
    }
}
