/*
 * Builds a FormPlayer directly instead of through Player.Open and checks its start-up state. The
 * radio tab must end up checked with its pressed image, the background, icon and five tree images
 * must be loaded, and closing must dispose the form.
 */
using System.Windows.Forms;
using DorteDex;
using NUnit.Framework;
using PlayerButton;

namespace Tests
{
    [TestFixture]
    public class StartTests
    {
        [Test]
        public void PlayerOpensOnTheRadioTabAndCloses()
        {
            Player.RestoreData();
            FormPlayer form = new FormPlayer("");
            form.Show();
            TabButtonEx radio = Player.Field<TabButtonEx>(form, "btnRadio");
            Assert.IsTrue(Player.Wait(() => radio.IsChecked));
            Assert.AreSame(radio.PressedImage, radio.Image);
            Assert.IsNotNull(form.BackgroundImage);
            Assert.IsNotNull(form.Icon);
            Assert.AreEqual(5, Player.Field<ImageList>(form, "imageListNode").Images.Count);
            Player.Close(form);
            Assert.IsTrue(form.IsDisposed);
        }
    }
}
