namespace School.Models.Sec
{
    /// <summary>
    /// A user who signs in, with the role it holds.
    /// </summary>
    public class UserModel
    {
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int RoleId { get; set; }
        public string RoleName { get; set; }
        public bool IsActive { get; set; }
    }
}
