namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Holds the connection operator whose XMPP connection it watches for messages.
    /// </summary>
    public class GMessageGrabber
    {
        private MyConnectionOperater m_MyConnectionOperater;

        public GMessageGrabber(MyConnectionOperater myConnectionOperater)
        {
            m_MyConnectionOperater = myConnectionOperater;
        }
    }
}
