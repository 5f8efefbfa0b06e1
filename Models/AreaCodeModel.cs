/*
 * Holds one area record as plain settable properties: a code, a name, the PrentCode string, an
 * IsLast value kept as a string rather than a bool, and a nullable level.
 */
using System;
namespace Models
{
    [Serializable]
    public class AreaCodeModel
    {
        private string areaCode;
        private string areaName;
        private string prentCode;
        private string isLast;
        /// <summary>
        /// Nullable, so an area with no level reads back null instead of 0.
        /// </summary>
        private int? areaLevel;

        public string AreaCode { get => areaCode; set => areaCode = value; }
        public string AreaName { get => areaName; set => areaName = value; }
        public string PrentCode { get => prentCode; set => prentCode = value; }
        public string IsLast { get => isLast; set => isLast = value; }
        public int? AreaLevel { get => areaLevel; set => areaLevel = value; }
    }
}
