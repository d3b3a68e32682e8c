/*
 * Adds a Duration string to the fields of SessionModel.
 */
using School.Models;

namespace School.ViewModels
{
    public class SessionViewModel : SessionModel
    {
        public string Duration { get; set; }
    }
}
