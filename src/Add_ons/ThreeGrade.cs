namespace School.Add_ons
{
    /// <summary>
    /// A grade band for the other junior grade types: a percentage from Min to Max gets the grade
    /// and the remarks.
    /// </summary>
    public class ThreeGrade
    {
        public decimal Min { get; set; }
        public decimal Max { get; set; }
        public string Grade { get; set; }
        public string Remarks { get; set; }
    }
}
