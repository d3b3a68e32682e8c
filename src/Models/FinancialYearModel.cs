/*
 * Financial year with a name and a FromMonth to ToMonth span; IsValid comes from ErrorModel.
 */
using System;

namespace School.Models
{
    public class FinancialYearModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime FromMonth { get; set; }
        public DateTime ToMonth { get; set; }

    }
}
