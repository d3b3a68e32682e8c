/*
 * One seated student's data: id, name, seat number, class, group and section names, roll, session
 * and exam names, and photo bytes.
 */
namespace School.ViewModels.Edu
{
    public  class SeatPlanStudentViewModel
    {
        public int StudentId { get; set; }
        public string Name { get; set; }
        public int SeatNo { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public int Roll { get; set; }
        public string SessionName { get; set; }
        public string ExamName { get; set; }
        public byte[] Photo { get; set; }
    }
}
