using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PlayerButton
{
    /// <summary>
    /// Shows its Text as seven-segment characters: digits, '-' as the middle segment, ':' and '.'
    /// as dots.
    /// </summary>
    public class LxLedControl : Control, ISupportInitialize
    {
        // Segments a (top), b (upper right), c (lower right), d (bottom), e (lower left),
        // f (upper left), g (middle), one bit each from a = 1.
        private static readonly int[] DigitSegments = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };
        private const int MiddleSegment = 0x40;
        private bool _initializing;

        public LxLedControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BackColor_1 { get; set; } = Color.Black;

        public Color BackColor_2 { get; set; } = Color.Black;

        public float BevelRate { get; set; } = 0.5F;

        public Color BorderColor { get; set; } = Color.Gray;

        public Color FocusedBorderColor { get; set; } = Color.Gray;

        public Color FadedColor { get; set; } = Color.DimGray;

        public byte HighlightOpaque { get; set; }

        public int SegmentWidthRatio { get; set; } = 20;

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                if (!_initializing)
                    Invalidate();
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(0, 0, Width, Height);
            if (Width <= 0 || Height <= 0)
                return;
            using (Brush back = new LinearGradientBrush(bounds, BackColor_1, BackColor_2, LinearGradientMode.Vertical))
                g.FillRectangle(back, bounds);
            string text = Text ?? "";
            if (text.Length > 0)
            {
                float cellWidth = (float)Width / text.Length;
                float thickness = Math.Max(1, cellWidth * SegmentWidthRatio / 100);
                using (Brush lit = new SolidBrush(ForeColor))
                using (Brush faded = new SolidBrush(FadedColor))
                {
                    for (int i = 0; i < text.Length; i++)
                        DrawCharacter(g, text[i], i * cellWidth, cellWidth, thickness, lit, faded);
                }
            }
            using (Brush highlight = new SolidBrush(Color.FromArgb(HighlightOpaque, Color.White)))
                g.FillRectangle(highlight, 0, 0, Width, Height / 2);
            using (Pen border = new Pen(Focused ? FocusedBorderColor : BorderColor))
                g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
        }

        private void DrawCharacter(Graphics g, char c, float left, float cellWidth, float t, Brush lit, Brush faded)
        {
            float centerX = left + cellWidth / 2;
            if (c == ':' || c == '.')
            {
                if (c == ':')
                    g.FillEllipse(lit, centerX - t / 2, Height / 3f - t / 2, t, t);
                g.FillEllipse(lit, centerX - t / 2, (c == ':' ? Height * 2 / 3f : Height - t) - t / 2, t, t);
                return;
            }
            int segments = 0;
            if (c >= '0' && c <= '9')
                segments = DigitSegments[c - '0'];
            else if (c == '-')
                segments = MiddleSegment;
            float x0 = left + t / 2 + 1, x1 = left + cellWidth - t / 2 - 1;
            float y0 = t / 2, y2 = Height - t / 2 - 1, y1 = (y0 + y2) / 2;
            float[][] lines =
            {
                new[] { x0, y0, x1, y0 }, new[] { x1, y0, x1, y1 }, new[] { x1, y1, x1, y2 }, new[] { x0, y2, x1, y2 },
                new[] { x0, y1, x0, y2 }, new[] { x0, y0, x0, y1 }, new[] { x0, y1, x1, y1 }
            };
            for (int s = 0; s < lines.Length; s++)
                g.FillPolygon((segments & (1 << s)) != 0 ? lit : faded, Segment(lines[s], t));
        }

        /// <summary>
        /// A segment t thick along the line from (l[0], l[1]) to (l[2], l[3]), its ends bevelled by
        /// BevelRate.
        /// </summary>
        private PointF[] Segment(float[] l, float t)
        {
            float half = t / 2, bevel = half * Math.Max(0, Math.Min(1, BevelRate));
            if (l[1] == l[3])
            {
                return new[]
                {
                    new PointF(l[0], l[1]), new PointF(l[0] + bevel, l[1] - half), new PointF(l[2] - bevel, l[1] - half),
                    new PointF(l[2], l[1]), new PointF(l[2] - bevel, l[1] + half), new PointF(l[0] + bevel, l[1] + half)
                };
            }
            return new[]
            {
                new PointF(l[0], l[1]), new PointF(l[0] + half, l[1] + bevel), new PointF(l[0] + half, l[3] - bevel),
                new PointF(l[0], l[3]), new PointF(l[0] - half, l[3] - bevel), new PointF(l[0] - half, l[1] + bevel)
            };
        }
    }
}
