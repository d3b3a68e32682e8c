/*
 * A plain integer id and string name pair.
 */
namespace School.ViewModels
{
    public class TemplateTypeViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
