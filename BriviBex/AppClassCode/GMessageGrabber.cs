namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Made by the connection operator for its connection; the messages themselves reach
    /// OnMessagehandler, so nothing is kept here.
    /// </summary>
    public class GMessageGrabber
    {
        public GMessageGrabber(MyConnectionOperater myConnectionOperater)
        {
        }
    }
}
