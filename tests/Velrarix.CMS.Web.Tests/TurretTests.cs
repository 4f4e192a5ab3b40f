using System;
using System.IO;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the turret key and tile layout screens that need no database.</summary>
    public class TurretTests
    {
        [Theory]
        [InlineData(TurretLayoutType.KeyLayout, UIKeyType.Dynamic)]
        [InlineData(TurretLayoutType.TileLayout, UIKeyType.CallActivity)]
        public void DynamicKeyShowsAsCallActivityOnlyOnTiles(TurretLayoutType layout, UIKeyType shown)
        {
            Assert.Equal(shown, TurretLayoutHelper.ConvertKeyEntryTypeToUIKeyType(KeyEntryType.DynamicKey, layout));
            Assert.Equal(KeyEntryType.DynamicKey, TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(shown));
        }

        [Fact]
        public void KeyTypeNeedingSubTypeCannotBeStoredDirectly()
        {
            Assert.Throws<InvalidUIKeyTypeException>(() => TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(UIKeyType.PBXAppearance));
            Assert.Equal(KeyEntryType.CallAppearance, TurretLayoutHelper.ConvertPBXLineTypeToKeyEntryType(PBXLineType.AnonymousCallAppearance));
            Assert.Equal(KeyEntryType.HootAppearance, TurretLayoutHelper.ConvertVoiceServiceModeToKeyEntryType(eVoiceServiceMode.AudioFeed));
        }

        [Theory]
        [InlineData(UIKeyType.CallActivity, TurretLayoutType.KeyLayout, false)]
        [InlineData(UIKeyType.CallActivity, TurretLayoutType.TileLayout, true)]
        [InlineData(UIKeyType.Paginating, TurretLayoutType.TileLayout, false)]
        [InlineData(UIKeyType.SpeedDial, TurretLayoutType.KeyLayout, true)]
        public void KeyTypeListFollowsTheLayout(UIKeyType keyType, TurretLayoutType layout, bool offered)
        {
            Assert.Equal(offered, TurretLayoutTypeAttribute.IsLayoutTypeSupported(keyType, layout));
        }

        [Fact]
        public void TileSizeAndCellSizeConvertBothWays()
        {
            KeyTileSize tall = TileSize.Tall.ConvertTileSizeToKeyTileSize();

            Assert.Equal(1, tall.Width);
            Assert.Equal(2, tall.Height);
            Assert.Equal(TileSize.Tall, TurretLayoutHelper.ConvertKeyTileSizeToTileSize(tall));
            Assert.Equal(TileSize.NotSet, TurretLayoutHelper.ConvertKeyTileSizeToTileSize(null));
        }

        [Theory]
        [InlineData(KeyEntryType.HS1Softkey, 0, "h1")]
        [InlineData(KeyEntryType.SpeakerChannel, 8, "sp1")]
        [InlineData(KeyEntryType.SpeakerChannel, 9, "")]
        [InlineData(KeyEntryType.SpeedDial, 71, "sp24")]
        public void ScreenKeyAudioDeviceFollowsTypeAndIndex(KeyEntryType type, int fixedKeyIndex, string deviceId)
        {
            Assert.Equal(deviceId, ScreenKey.GetAudioDeviceId(type, fixedKeyIndex));
        }

        /// <summary>The page list of the key layout screens, with the options it writes into the page.</summary>
        private class Pages : PageDropDownList
        {
            public string Options()
            {
                StringWriter html = new StringWriter();
                RenderContents(new HtmlTextWriter(html));
                return html.ToString();
            }
        }

        [Fact]
        public void PageListShowsPageNamesAsTyped()
        {
            Pages pages = new Pages();
            pages.AddHeaderItem("User Pages");
            pages.AddItem(105, 5, "FX <Spot> & Forwards", null);

            string options = pages.Options();

            Assert.Contains(">-- User Pages --</", options);
            Assert.Contains("5: FX &lt;Spot&gt; &amp; Forwards</", options);
            Assert.DoesNotContain("nbsp", options);
        }
    }
}
