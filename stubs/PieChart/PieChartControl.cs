// Stand-in for the pie chart library: a flat pie, one slice per value in proportion, each in its
// colour from InitialAngle, inside the margins, moved out by its displacement, with its text; the
// hovered slice shows its tooltip. The 3-D, edge and shadow settings are kept but not drawn.
using System.Windows.Forms;

namespace System.Drawing.PieChart
{
    public enum EdgeColorType { SurfaceColor }

    public enum ShadowStyle { NoShadow }

    public class PieChartControl : Control
    {
        private ToolTip m_toolTip = new ToolTip();
        private int m_slice = -1;

        private decimal[] m_values;

        public decimal[] Values
        {
            get { return m_values; }
            set { m_values = value; Invalidate(); }
        }

        public Color[] Colors { get; set; }
        public float[] SliceRelativeDisplacements { get; set; }
        public string[] Texts { get; set; }
        public string[] ToolTips { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }
        public bool FitChart { get; set; }
        public float SliceRelativeHeight { get; set; }
        public float InitialAngle { get; set; }
        public float EdgeLineWidth { get; set; }
        public EdgeColorType EdgeColorType { get; set; }
        public ShadowStyle ShadowStyle { get; set; }

        public PieChartControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        private decimal Total()
        {
            decimal total = 0;
            if (Values != null)
                foreach (decimal v in Values)
                    total += v;
            return total;
        }

        /// <summary>
        /// The pie's square, room left inside the margins for the largest displacement.
        /// </summary>
        private RectangleF Pie()
        {
            float w = Width - LeftMargin - RightMargin, h = Height - TopMargin - BottomMargin;
            float max = 0;
            if (SliceRelativeDisplacements != null)
                foreach (float d in SliceRelativeDisplacements)
                    max = Math.Max(max, d);
            float d0 = Math.Max(0, Math.Min(w, h) / (1 + max));
            return new RectangleF(LeftMargin + (w - d0) / 2, TopMargin + (h - d0) / 2, d0, d0);
        }

        private float Displacement(int i)
        {
            return SliceRelativeDisplacements != null && i < SliceRelativeDisplacements.Length ? SliceRelativeDisplacements[i] : 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            decimal total = Total();
            if (total <= 0)
                return;
            RectangleF pie = Pie();
            float angle = InitialAngle;
            for (int i = 0; i < Values.Length; i++)
            {
                float sweep = (float)(Values[i] / total) * 360f;
                if (sweep > 0)
                {
                    double middle = (angle + sweep / 2) * Math.PI / 180;
                    float move = Displacement(i) * pie.Width / 2;
                    RectangleF r = pie;
                    r.Offset((float)Math.Cos(middle) * move, (float)Math.Sin(middle) * move);
                    Color c = Colors != null && i < Colors.Length ? Colors[i] : Color.Gray;
                    using (Brush b = new SolidBrush(c))
                        e.Graphics.FillPie(b, r.X, r.Y, r.Width, r.Height, angle, sweep);
                    if (Texts != null && i < Texts.Length && Texts[i] != "")
                    {
                        float x = r.X + r.Width / 2 + (float)Math.Cos(middle) * r.Width / 3;
                        float y = r.Y + r.Height / 2 + (float)Math.Sin(middle) * r.Height / 3;
                        SizeF s = e.Graphics.MeasureString(Texts[i], Font);
                        using (Brush b = new SolidBrush(ForeColor))
                            e.Graphics.DrawString(Texts[i], Font, b, x - s.Width / 2, y - s.Height / 2);
                    }
                }
                angle += sweep;
            }
        }

        /// <summary>
        /// Finds the slice under the mouse by its angle and distance from the pie's centre.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int slice = -1;
            decimal total = Total();
            RectangleF pie = Pie();
            double dx = e.X - (pie.X + pie.Width / 2), dy = e.Y - (pie.Y + pie.Height / 2);
            if (total > 0 && Math.Sqrt(dx * dx + dy * dy) <= pie.Width / 2)
            {
                double a = Math.Atan2(dy, dx) * 180 / Math.PI - InitialAngle;
                a = ((a % 360) + 360) % 360;
                float angle = 0;
                for (int i = 0; i < Values.Length && slice < 0; i++)
                {
                    angle += (float)(Values[i] / total) * 360f;
                    if (a < angle)
                        slice = i;
                }
            }
            if (slice != m_slice)
            {
                m_slice = slice;
                string text = slice >= 0 && ToolTips != null && slice < ToolTips.Length ? ToolTips[slice] : null;
                if (text != null)
                    m_toolTip.Show(text, this, e.X + 12, e.Y + 12, m_toolTip.AutoPopDelay);
                else
                    m_toolTip.Hide(this);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_slice = -1;
            m_toolTip.Hide(this);
        }
    }
}
