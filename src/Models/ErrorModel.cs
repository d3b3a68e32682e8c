/*
 * Base class whose public IsValid field starts true in every derived model.
 */
namespace School.Models
{
    public class ErrorModel
    {
        public bool IsValid = true;
    }   
}
