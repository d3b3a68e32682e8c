/*
 * Attribute that attaches a display name and an assignable flag to its target.
 */
using System;

namespace School.Utilities
{
    public class FormInfo : Attribute
    {
        public string DisplayName { get; set; }
        public bool Assignable { get; set; }
    }
}
