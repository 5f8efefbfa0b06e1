/*
 * Holds one skin's colors and images for the user interface. A new instance starts from fixed
 * colors plus images read from SkinResource, with one resource lookup per image field at
 * construction. Each setter skips the store when the new value equals the current one and raises
 * no event; SkinManager.LoadSkin is what tells listeners about a skin. Three bitmap getters hand
 * out clones, and the rest return the stored object itself.
 */
using System.Drawing;


namespace Configtion
{
    /// <summary>
    /// 保存皮肤属性值的模型
    /// </summary>
   public  class SkinManageModel
    {
       /// <summary>
       /// The setter below keeps whatever color is assigned, Color.Empty included, with no range
       /// check.
       /// </summary>
       private Color baseColor = Color.FromArgb(143, 196, 31);
       /// <summary>
       /// Same ARGB values as listViewExRowBackColor1.
       /// </summary>
       private Color baseContentBackColor = Color.FromArgb(246, 249, 228);
       private Image loginBackGroundImage = SkinResource.LoginBackGroundImage;
       private Image loginWaitBack = SkinResource.LoginWaitBack;
       /// <summary>
       /// mainFormBack and mainParentBack both start from the MainTeacherBack resource.
       /// </summary>
       private Image mainFormBack = SkinResource.MainTeacherBack;
       private Image mainParentBack = SkinResource.MainTeacherBack;
       /// <summary>
       /// Held as stored; the MainButton getter hands out copies of it.
       /// </summary>
       private Bitmap mainButton = SkinResource.MainButton;
       private Bitmap childButton = SkinResource.ChildButton;
       private Color comboBoxArrowColor = Color.FromArgb(40, 64, 1);
       private Color comboBoxBaseColor = Color.FromArgb(229, 255, 187);
       private Color comboBoxBorderColor = Color.FromArgb(118, 160, 29);
       private Bitmap textBoxExBackImage = SkinResource.TextBoxExBackImage;
       private Image loginCheckBoxOnImage = SkinResource.LoginCheckBoxOnImage;
       private Image loginCheckBoxOffImage = SkinResource.LoginCheckBoxOffImage;
       private Image lineImage = SkinResource.LineImage;
       private Image downArrowImage = SkinResource.DownArrowImage;
       private Image upArrowImage = SkinResource.UpArrowImage;
       private Image thumbImage = SkinResource.ThumbImage;
       private Bitmap thumbEnterImage = SkinResource.ThumbImageEnter;
       /// <summary>
       /// The only field with no resource default: it stays null until set, so readers must handle
       /// null.
       /// </summary>
       private Image messageCountBackImage = null;
       private Image chatFormBackImage = SkinResource.ChatFormBackImage;
       private Image chatFormMaoBianBackImage = SkinResource.maob;
       /// <summary>
       /// Starts from the same ChatFormBackImage resource as chatFormBackImage.
       /// </summary>
       private Image chatRoomFormBackImage = SkinResource.ChatFormBackImage;
       private Image bwrzBackImage = SkinResource.bwrzBackImage;
       private Color listViewExHeadColor = Color.FromArgb(182, 213, 93);
       /// <summary>
       /// A named known color, unlike the FromArgb values around it. Color's == also compares the
       /// name, so assigning an ARGB-equal unnamed color still counts as a change and is stored.
       /// </summary>
       private Color listViewExBoderColor = Color.DarkOliveGreen;
       private Color listViewExRowBackColor1  = Color.FromArgb(246,249,228);
       private Color listViewExRowBackColor2 = Color.FromArgb(237,242,197);
       private Color listViewExSelectedColor = Color.FromArgb(255, 150, 80);



	

	

	
        /// <summary>
        /// For Color values, == compares the ARGB value and the name, so the early return fires
        /// only for an identical color.
        /// </summary>
        public Color BaseColor
    {
        get { return baseColor; }
        set
        {
            if (baseColor == value)
                return;
            baseColor = value;
        }
    }
        public Color BaseContentBackColor
    {
        get { return baseContentBackColor; }
        set
        {
            if (baseContentBackColor == value)
                return;
            baseContentBackColor = value;
        }
    }
        /// <summary>
        /// Image comparison is by reference: an equal-looking but separate image replaces the
        /// stored one.
        /// </summary>
        public Image LoginBackGroundImage
    {
        get { return loginBackGroundImage; }
        set
        {
            if (loginBackGroundImage == value)
                return;
            loginBackGroundImage = value;
        }
    }
        public Image LoginWaitBack
    {
        get { return loginWaitBack; }
        set
        {
            if (loginWaitBack == value)
                return;
            loginWaitBack = value;
        }
    }
        public Image MainFormBack
    {
        get { return mainFormBack; }
        set
        {
            if (mainFormBack == value)
                return;
            mainFormBack = value;
        }
    }
        public Image MainParentBack
    {
        get { return mainParentBack; }
        set
        {
            if (mainParentBack == value)
                return;
            mainParentBack = value;
        }
    }
        public Bitmap MainButton
    {
        // Returns a new Bitmap copy on each call, which the caller owns; changing or disposing it
        // leaves the stored bitmap intact. A null stored bitmap makes this getter throw
        // NullReferenceException.
        get { return mainButton.Clone() as Bitmap; }
        set
        {
            // Stores the given bitmap itself, not a copy, so later changes the caller makes to it
            // show up in future clones.
            if (mainButton == value)
                return;
            mainButton = value;
        }
    }
        public Bitmap ChildButton
    {
        // Same copy-on-read rule as MainButton.
        get { return childButton.Clone() as Bitmap; }
        set
        {
            if (childButton == value)
                return;
            childButton = value;
        }
    }
        public Color ComboBoxArrowColor
    {
        get { return comboBoxArrowColor; }
        set
        {
            if (comboBoxArrowColor == value)
                return;
            comboBoxArrowColor = value;
        }
    }
        public Color ComboBoxBaseColor
    {
        get { return comboBoxBaseColor; }
        set
        {
            if (comboBoxBaseColor == value)
                return;
            comboBoxBaseColor = value;
        }
    }
        public Color ComboBoxBorderColor
    {
        get { return comboBoxBorderColor; }
        set
        {
            if (comboBoxBorderColor == value)
                return;
            comboBoxBorderColor = value;
        }
    }
        public Bitmap TextBoxExBackImage
    {
        // Unlike MainButton, this Bitmap is returned as stored, so every caller shares one object.
        get { return textBoxExBackImage; }
        set
        {
            if (textBoxExBackImage == value)
                return;
            textBoxExBackImage = value;
        }
    }
        public Image LoginCheckBoxOnImage
    {
        get { return loginCheckBoxOnImage; }
        set
        {
            if (loginCheckBoxOnImage == value)
                return;
            loginCheckBoxOnImage = value;
        }
    }
        public Image LoginCheckBoxOffImage
    {
        get { return loginCheckBoxOffImage; }
        set
        {
            if (loginCheckBoxOffImage == value)
                return;
            loginCheckBoxOffImage = value;
        }
    }
        public Image LineImage
    {
        get { return lineImage; }
        set
        {
            if (lineImage == value)
                return;
            lineImage = value;
        }
    }
        public Image DownArrowImage
    {
        get { return downArrowImage; }
        set
        {
            if (downArrowImage == value)
                return;
            downArrowImage = value;
        }
    }
        public Image UpArrowImage
    {
        get { return upArrowImage; }
        set
        {
            if (upArrowImage == value)
                return;
            upArrowImage = value;
        }
    }
        public Image ThumbImage
    {
        get { return thumbImage; }
        set
        {
            if (thumbImage == value)
                return;
            thumbImage = value;
        }
    }
        public Bitmap ThumbEnterImage
    {
        // Clones like MainButton, so each read allocates a new bitmap.
        get { return thumbEnterImage.Clone() as Bitmap; }
        set
        {
            if (thumbEnterImage == value)
                return;
            thumbEnterImage = value;
        }
    }
        public Image MessageCountBackImage
    {
        // May return null; see messageCountBackImage.
        get { return messageCountBackImage; }
        set
        {
            if (messageCountBackImage == value)
                return;
            messageCountBackImage = value;
        }
    }
        public Image ChatFormBackImage
    {
        get { return chatFormBackImage; }
        set
        {
            if (chatFormBackImage == value)
                return;
            chatFormBackImage = value;
        }
    }
        public Image ChatFormMaoBianBackImage
    {
        get { return chatFormMaoBianBackImage; }
        set
        {
            if (chatFormMaoBianBackImage == value)
                return;
            chatFormMaoBianBackImage = value;
        }
    }
        public Image ChatRoomFormBackImage
    {
        get { return chatRoomFormBackImage; }
        set
        {
            if (chatRoomFormBackImage == value)
                return;
            chatRoomFormBackImage = value;
        }
    }
        public Image BwrzBackImage
    {
        get { return bwrzBackImage; }
        set
        {
            if (bwrzBackImage == value)
                return;
            bwrzBackImage = value;
        }
    }
        public Color ListViewExHeadColor
    {
        get { return listViewExHeadColor; }
        set
        {
            if (listViewExHeadColor == value)
                return;
            listViewExHeadColor = value;
        }
    }
        public Color ListViewExBoderColor
    {
        get { return listViewExBoderColor; }
        set
        {
            if (listViewExBoderColor == value)
                return;
            listViewExBoderColor = value;
        }
    }
        /// <summary>
        /// Starts with the same ARGB as BaseContentBackColor, but the two fields are independent,
        /// so changing one leaves the other as it was.
        /// </summary>
        public Color ListViewExRowBackColor1
    {
        get { return listViewExRowBackColor1; }
        set
        {
            if (listViewExRowBackColor1 == value)
                return;
            listViewExRowBackColor1 = value;
        }
    }
        public Color ListViewExRowBackColor2
    {
        get { return listViewExRowBackColor2; }
        set
        {
            if (listViewExRowBackColor2 == value)
                return;
            listViewExRowBackColor2 = value;
        }
    }
        public Color ListViewExSelectedColor
    {
        get { return listViewExSelectedColor; }
        set
        {
            if (listViewExSelectedColor == value)
                return;
            listViewExSelectedColor = value;
        }
    }
    }
}
