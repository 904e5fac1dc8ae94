/*
 * Tests the custom controls by calling their mouse and timer handlers by name through Player.Call
 * instead of sending real input. For ButtonEx and TabButtonEx, it checks which image is shown
 * after each handler runs. For ScrollingText and LxLedControl, it draws the control into a bitmap
 * and samples pixels. Blank supplies distinct images, and TextLeft turns a rendering into a single
 * column number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using PlayerButton;

namespace Tests
{
    [TestFixture]
    public class ControlTests
    {
        /// <summary>
        /// Fills a 4 by 4 bitmap with one color; every state gets its own instance, since the
        /// assertions compare images by reference with AreSame.
        /// </summary>
        private static Bitmap Blank(Color color)
        {
            Bitmap b = new Bitmap(4, 4);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(color);
            return b;
        }

        [Test]
        public void ButtonExImageFollowsThePointer()
        {
            Image normal = Blank(Color.Red), hover = Blank(Color.Green), pressed = Blank(Color.Blue);
            ButtonEx button = new ButtonEx { NormalImage = normal, HoverImage = hover, PressedImage = pressed };
            // One left-button event at (1, 1), reused for both the press and the release.
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Assert.AreSame(normal, button.Image);
            Player.Call(button, "OnMouseEnter", EventArgs.Empty);
            Assert.AreSame(hover, button.Image);
            Player.Call(button, "OnMouseDown", press);
            Assert.AreSame(pressed, button.Image);
            Player.Call(button, "OnMouseUp", press);
            // After the release the pointer has not left, so the hover image comes back rather
            // than the normal one.
            Assert.AreSame(hover, button.Image);
            Player.Call(button, "OnMouseLeave", EventArgs.Empty);
            Assert.AreSame(normal, button.Image);
        }

        [Test]
        public void TabButtonExShowsPressedUntilUnchecked()
        {
            Image normal = Blank(Color.Red), pressed = Blank(Color.Blue);
            TabButtonEx tab = new TabButtonEx { NormalImage = normal, PressedImage = pressed };
            // A single press checks the tab, and unlike ButtonEx the pressed image stays after the
            // press ends.
            Player.Call(tab, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.IsTrue(tab.IsChecked);
            Assert.AreSame(pressed, tab.Image);
            // Clearing IsChecked from code is enough to restore the normal image; no mouse event
            // is involved.
            tab.IsChecked = false;
            Assert.AreSame(normal, tab.Image);
        }

        /// <summary>
        /// The left edge of the drawn text: the first column holding a dark pixel.
        /// </summary>
        private static int TextLeft(Control control)
        {
            using (Bitmap b = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                // Columns are scanned left to right and each one top to bottom, so the first pixel
                // with brightness below 0.5 gives the leftmost dark column; this needs a light
                // background and dark text.
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.GetPixel(x, y).GetBrightness() < 0.5)
                            return x;
            }
            // Nothing dark was drawn.
            return -1;
        }

        [Test]
        public void ScrollingTextMovesByItsDistanceOnATick()
        {
            // White background and black text let TextLeft find the glyphs; TextScrollDistance 3
            // makes each tick a 3 pixel step.
            ScrollingText text = new ScrollingText
            {
                Size = new Size(200, 20), BackColor = Color.White, ForeColor = Color.Black, ScrollText = "III",
                TextScrollDistance = 3, StopScrollOnMouseOver = true
            };
            int start = TextLeft(text);
            text.ScrollDirection = ScrollDirection.LeftToRight;
            // One direct tick is one step, so a start of 10 becomes 13.
            Player.Call(text, "timer_Tick", text, EventArgs.Empty);
            Assert.AreEqual(start + 3, TextLeft(text));
            text.ScrollDirection = ScrollDirection.RightToLeft;
            // Right to left undoes that step, so 13 becomes 10 again.
            Player.Call(text, "timer_Tick", text, EventArgs.Empty);
            Assert.AreEqual(start, TextLeft(text));
            text.ScrollDirection = ScrollDirection.Bouncing;
            Player.Call(text, "timer_Tick", text, EventArgs.Empty);
            Assert.AreEqual(start + 3, TextLeft(text));
            // With StopScrollOnMouseOver set, a tick after the pointer enters leaves the text
            // where it was.
            Player.Call(text, "OnMouseEnter", EventArgs.Empty);
            Player.Call(text, "timer_Tick", text, EventArgs.Empty);
            Assert.AreEqual(start + 3, TextLeft(text));
        }

        [Test]
        public void LxLedControlLightsTheSegmentsOfItsText()
        {
            LxLedControl led = new LxLedControl
            {
                Size = new Size(20, 40), ForeColor = Color.Red, FadedColor = Color.Blue, BevelRate = 0, SegmentWidthRatio = 30
            };
            Color[] middle = new Color[2];
            string[] texts = { "8", "0" };
            for (int i = 0; i < texts.Length; i++)
            {
                led.Text = texts[i];
                using (Bitmap b = new Bitmap(led.Width, led.Height))
                {
                    led.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                    // (10, 19) is the centre column of the 20 by 40 control just above mid-height,
                    // where the middle bar of a seven-segment digit lies: lit for 8, unlit for 0.
                    middle[i] = b.GetPixel(10, 19);
                }
            }
            // Colors are compared through ToArgb, because a named Color such as Color.Red does not
            // equal a pixel color with the same components.
            Assert.AreEqual(Color.Red.ToArgb(), middle[0].ToArgb());
            Assert.AreEqual(Color.Blue.ToArgb(), middle[1].ToArgb());
        }
    }
}
