using System.Drawing;
using agsXMPP;
using Common.Model;

namespace Component.HarListBox
{
    /// <summary>
    /// HarListBox 的一项：图标与标题，userKey 作键
    /// </summary>
    public class HarListBoxItem
    {
        public Image Image { get; set; }
        public string Title { get; set; }
        public string userKey { get; set; }
        public Jid Jid { get; set; }
        public string PersonelCode { get; set; }
        public PersonelType UserType { get; set; }
        public string cityCode { get; set; }
        public int StudentId { get; set; }
        public int groupRole { get; set; }
        public int groupMsgCheckType { get; set; }
        public ItemStatus Status { get; set; } = ItemStatus.Offline;

        public override string ToString()
        {
            return Title;
        }
    }
}
