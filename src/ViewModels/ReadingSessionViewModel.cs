/*
 * Records a reading id, a full name and the DateTime it started.
 */
using System;
using School.Models;

namespace School.ViewModels
{
    public class ReadingSessionViewModel
    {
        public int ReadingId { get; set; }
        public string FullName { get; set; }
        public DateTime Started { get; set; }
    }
}
