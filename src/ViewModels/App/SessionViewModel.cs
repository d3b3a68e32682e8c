/*
 * Adds a text Duration to every field inherited from SessionModel.
 */
using School.Models.App;

namespace School.ViewModels.App
{
    public class SessionViewModel:SessionModel
    {
        public string Duration { get; set; }
    }
}
