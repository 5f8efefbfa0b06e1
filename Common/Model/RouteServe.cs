/*
 * A plain data holder for one city's server addresses, with an ID, the Mark key, a city name and a
 * creation time; it does no work of its own.
 */
using System;

namespace Common.Model
{
    /// <summary>
    /// 一个地区（城市）的服务地址，UserLoginInfo.UserRoutList 以 Mark 为键保存
    /// </summary>
    public class RouteServe
    {
        public int ID { get; set; }
        public string Mark { get; set; }
        public string CityName { get; set; }
        public string LoginServe { get; set; }
        public string BaseServe { get; set; }
        public string ChatIMGSserve { get; set; }
        public string GGSServe { get; set; }
        public string ChatServe { get; set; }
        public string GroupChatServe { get; set; }
        public string GGSWebUrl { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
