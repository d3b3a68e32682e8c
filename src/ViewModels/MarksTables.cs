/*
 * Carries two DataTables together: Marks and AdditionalMarks.
 */
using System.Data;

namespace School.ViewModels
{
    public class MarksTables
    {
        public DataTable Marks { get; set; }
        public DataTable AdditionalMarks { get; set; }
    }
}
