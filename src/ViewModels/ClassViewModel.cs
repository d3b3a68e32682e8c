/*
 * Adds a StatusName text to the fields inherited from ClassModel.
 */
using School.Models;

namespace School.ViewModels
{
    public class ClassViewModel : ClassModel
    {
        public string StatusName { get; set; }
    }
}
