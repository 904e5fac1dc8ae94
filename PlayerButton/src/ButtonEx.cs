/*
 * A Label used as an image button: each mouse event swaps the displayed Image. Entering or
 * releasing shows HoverImage, pressing shows PressedImage, and leaving restores NormalImage.
 * Setting NormalImage also displays it at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PlayerButton
{
    public class ButtonEx : Label
    {
        public ButtonEx()
        {
        }

        public Image PressedImage { get; set; }

        private Image _normalImage;

        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                // Showing the image on assignment gives the control its resting look before any
                // mouse event arrives.
                Image = NormalImage;
            }
        }

        public Image HoverImage { get; set; }
        private Image _normalImage2;

        public Image NormalImage2
        {
            get => _normalImage2;
            set => _normalImage2 = value;
        }

        public Image HoverImage2 { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            Image = HoverImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Image = PressedImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            Image = NormalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release goes back to HoverImage, not NormalImage; the normal image returns only
            // through OnMouseLeave.
            Image = HoverImage;
            base.OnMouseUp(e);
        }
    }
}
