namespace School.Add_ons
{
    /// <summary>
    /// A grade band for Play: total marks from Min to Max get the grade and the remarks.
    /// </summary>
    public class PlayGrade
    {
        public decimal Min { get; set; }
        public decimal Max { get; set; }
        public string Grade { get; set; }
        public string Remarks { get; set; }
    }
}
