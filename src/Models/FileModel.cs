namespace School.Models
{
    /// <summary>
    /// A stored file: its raw bytes and a description.
    /// </summary>
    public class FileModel
    {
        public int Id { get; set; }
        public byte[] Data { get; set; }
        public string Description { get; set; }
    }
}
