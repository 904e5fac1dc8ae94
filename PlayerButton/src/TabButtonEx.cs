/*
 * A Label acting as a tab. Pressing the mouse sets IsChecked, and every assignment to IsChecked
 * shows PressedImage when true or the normal image when false. Nothing in this class sets it back
 * to false.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PlayerButton
{
    public class TabButtonEx : Label
    {
        public TabButtonEx()
        {
        }

        private bool _isChecked;

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                // Reads the field directly. A null PressedImage leaves the tab with no image while
                // checked.
                Image = value ? PressedImage : _normalImage;
            }
        }

        public Image PressedImage { get; set; }

        private Image _normalImage;

        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                // Displays the normal image even while checked, until IsChecked is next assigned.
                Image = NormalImage;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            IsChecked = true;
            base.OnMouseDown(e);
        }
    }
}
