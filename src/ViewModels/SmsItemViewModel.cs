/*
 * Pairs a Number string with a Content string.
 */
namespace School.ViewModels
{
    public class SmsItemViewModel
    {
        public string Number { get; set; }
        public string Content { get; set; }
    }
}
