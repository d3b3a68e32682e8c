/*
 * Plain data holder for four settable strings describing one form; it has no behaviour.
 */
namespace School
{
    public class AppForm
    {
        public string FormName { get; set; }
        public string DisplayName { get; set; }
        public string Namespace { get; set; }
        public string Parameter { get; set; }
    }
}
