// Stand-in for XanderUI's flat progress bar: no registry here serves that library, so this holds only
// the members GMapsViewer calls. It paints the share Value/MaxValue as a flat bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XanderUI
{
    public class XUIFlatProgressBar : Control
    {
        public enum Style { Material }

        private int value;

        public XUIFlatProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public Style BarStyle { get; set; }
        public int BarThickness { get; set; } = 5;
        public Color CompleteColor { get; set; } = Color.DodgerBlue;
        public Color InocmpletedColor { get; set; } = Color.White;
        public int MaxValue { get; set; } = 100;

        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            float share = MaxValue <= 0 ? 0 : Math.Max(0, Math.Min(1, (float)value / MaxValue));
            int top = (Height - BarThickness) / 2;
            using (Brush back = new SolidBrush(InocmpletedColor), bar = new SolidBrush(CompleteColor))
            {
                e.Graphics.FillRectangle(back, 0, top, Width, BarThickness);
                e.Graphics.FillRectangle(bar, 0, top, Width * share, BarThickness);
            }
        }
    }
}
