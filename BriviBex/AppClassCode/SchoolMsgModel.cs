namespace BriviBex.AppClassCode
{
    /// <summary>
    /// A school-space message read from the local database: its id and the page it links to.
    /// </summary>
    public class SchoolMsgModel
    {
        public int Id { get; set; }

        public string Path { get; set; }
    }
}
