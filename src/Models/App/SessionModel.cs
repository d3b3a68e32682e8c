/*
 * Holds a session's id, name, start and end months, and whether it is active.
 */
using System;

namespace School.Models.App
{
    public class SessionModel
    {
        public int SessionId { get; set; }

        public string Name { get; set; }

        public DateTime StartMonth { get; set; }

        public DateTime EndMonth { get; set; }

        public bool IsActive { get; set; }
    }
}
