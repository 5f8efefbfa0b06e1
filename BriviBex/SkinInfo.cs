/*
 * Pairs a skin type with an object reference used for skin setup, optionally with an integer id.
 */
namespace BriviBex
{
    public class SkinInfo
    {
        public int id;
        public SkinType StyleSkinType;
        /// <summary>
        /// 设置皮肤时，有时候需要对某个控件需要特殊设置，
        /// 这个字段就用于对它的引用
        /// </summary>
        public object Tag;
        /// <summary>
        /// Leaves id at its default of zero.
        /// </summary>
        public SkinInfo(SkinType skinType, object tag)
        {
            this.StyleSkinType = skinType;
            this.Tag = tag;
        }
        public SkinInfo(int m_id,SkinType skinType, object tag)
        {
            this.id = m_id;
            this.StyleSkinType = skinType;
            this.Tag = tag;
        }
 
    }
}
