/*
 * Holds the data for one skin: an id, a name, a type string, a preview image, a main-form
 * background image and a version number. Each is a get/set property over a private field, with no
 * checks or defaults beyond the field's own.
 */
using System.Drawing;

namespace BriviBex.AppClassCode
{
    public class SkinModel
    {
        int _id;
        string _skinName;
        string _skinType;
        Image _skinSmallPic;
        Image _MainFormBack;
        int _version;
        public SkinModel()
        {
        }

        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 皮肤名称
        /// </summary>
        public string skinName
        {
            set { _skinName = value; }
            get { return _skinName; }
        }
        /// <summary>
        /// 皮肤类型（jpg、ui）
        /// </summary>
        public string skinType
        {
            // Stored as free text; nothing here limits it to the kinds named in the summary.
            set { _skinType = value; }
            get { return _skinType; }
        }
        /// <summary>
        /// 皮肤预览图
        /// </summary>
        public Image skinSmallPic
        {
            set { _skinSmallPic = value; }
            get { return _skinSmallPic; }
        }
        /// <summary>
        /// 主窗体背景
        /// </summary>
        public Image MainFormBack
        {
            // Images are kept by reference and this class never disposes them, so their lifetime
            // belongs to whoever sets them.
            set { _MainFormBack = value; }
            get { return _MainFormBack; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public int version
        {
            set { _version = value; }
            get { return _version; }
        }
   
    }
}
