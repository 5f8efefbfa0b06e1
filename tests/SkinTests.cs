using System;
using System.Drawing;
using Configtion;
using Xunit;

namespace BriviBex.Tests
{
    public class SkinTests
    {
        [Fact]
        public void LoadSkinHandsTheChosenSkinToEverySubscriber()
        {
            var chosen = new SkinManageModel();
            Assert.IsAssignableFrom<Image>(chosen.MainFormBack);
            object seen = null;
            EventHandler onChange = (s, e) => seen = s;
            SkinManager.SkinChanged += onChange;
            try
            {
                SkinManager.CurrentSkinModel = chosen;
                SkinManager.LoadSkin();
            }
            finally { SkinManager.SkinChanged -= onChange; }
            Assert.Same(chosen, seen);
        }
    }
}
