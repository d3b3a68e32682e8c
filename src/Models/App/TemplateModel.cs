/*
 * Holds a named template's content and its type id, which matches the id on TemplateTypeModel, the
 * id-and-name type declared alongside it.
 */
namespace School.Models.App
{
    public class TemplateModel
    {
        public int TemplateId { get; set; }

        public string Name { get; set; }

        public string Content { get; set; }

        public int TemplateTypeId { get; set; }
    }

    public class TemplateTypeModel
    {
        public int TemplateTypeId { get; set; }

        public string Name { get; set; }
    }
}
