using School.Models.Sec;

namespace School.ViewModels.Sec
{
    public class UserViewModel : UserModel
    {
    }
}
