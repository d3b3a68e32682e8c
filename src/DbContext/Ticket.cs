using School.DbContext.App;
using School.Libs.Dapper;

namespace School.DbContext
{
    /// <summary>
    /// Reports the licence state before a screen opens.
    /// </summary>
    public static class Ticket
    {
        public static TicketStatus GetTicket()
        {
            var license = new License(Connection.ConnectionString(), Auth.PasswordSalt);
            if (license.IsValid) return new TicketStatus();
            return new TicketStatus { IsError = true, Message = "The licence of this program is not valid. Please contact your dealer." };
        }
    }

    public class TicketStatus
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
    }
}
