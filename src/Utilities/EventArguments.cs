/*
 * EventArgs subclasses that carry a menu group, a menu form, an employee's id and name, or a
 * granted flag to event handlers.
 */
using School.Models;
using System;

namespace School.Utilities
{
    public class MenuGroupEventArgs : EventArgs
    {
        public MenuGroupModel MenuGroupModel { get; set; }
    }

    public class MenuEventArgs : EventArgs
    {
        public MenuForm MenuForm { get; set; }
    }

    public class EmployeeEventArgs : EventArgs
    {
        public int EmpId { get; set; }

        public string EmpName { get; set; }
    }

    public class DeveloperEventArgs : EventArgs
    {
        public bool Granted { get; set; }
    }
}
