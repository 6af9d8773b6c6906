// Stand-in for Infragistics UltraChart (commercial, not available here): draws column, bar, line, area, pie and bubble charts (3D kinds with a simple depth) from a bound table, with axes, gridlines, titles, legend and the colour model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        private static readonly Regex Token = new Regex(@"<(ITEM_LABEL|SERIES_LABEL|DATA_VALUE)(?::([^>]*))?>");
        private ChartType chartType;
        private object dataSource;
        private string dataMember;
        private string emptyChartText;
        private readonly List<string> rowLabels = new List<string>();
        private readonly List<string> columnNames = new List<string>();
        private readonly List<double[]> rows = new List<double[]>();
        private IBindingList boundList;

        public UltraChart()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Data = new DataAppearance(Invalidate);
        }

        public AxisAppearance Axis { get; } = new AxisAppearance();

        public ColorAppearance ColorModel { get; } = new ColorAppearance();

        public DataAppearance Data { get; }

        public LegendAppearance Legend { get; } = new LegendAppearance();

        public TitleAppearance TitleTop { get; } = new TitleAppearance();

        public TitleAppearance TitleBottom { get; } = new TitleAppearance();

        public ChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Invalidate(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; DataBind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; DataBind(); }
        }

        public string EmptyChartText
        {
            get { return emptyChartText; }
            set { emptyChartText = value; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }

        // Reads the bound rows: the first text column gives the row labels (UseRowLabelsColumn), every numeric column is a series.
        // The chart follows its list: read again whenever the list changes (emptied, refilled).
        public void DataBind()
        {
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            rowLabels.Clear();
            columnNames.Clear();
            rows.Clear();
            IList list = null;
            if (dataSource != null)
            {
                try
                {
                    list = ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty) as IList;
                }
                catch (ArgumentException)
                {
                    list = null;
                }
            }
            boundList = list as IBindingList;
            if (boundList != null)
                boundList.ListChanged += OnListChanged;
            if (list != null)
            {
                var props = ListBindingHelper.GetListItemProperties(list);
                PropertyDescriptor labelProp = null;
                var numeric = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor pd in props)
                {
                    var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    if (t == typeof(string) && labelProp == null && Data.UseRowLabelsColumn)
                        labelProp = pd;
                    else if (IsNumeric(t))
                        numeric.Add(pd);
                }
                foreach (var pd in numeric)
                    columnNames.Add(pd.DisplayName);
                foreach (var item in list)
                {
                    var values = new double[numeric.Count];
                    for (int i = 0; i < numeric.Count; i++)
                    {
                        var v = numeric[i].GetValue(item);
                        values[i] = v == null || v is DBNull ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    }
                    rows.Add(values);
                    rowLabels.Add(labelProp == null ? "Row " + rows.Count : Convert.ToString(labelProp.GetValue(item)));
                }
            }
            Invalidate();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            DataBind();
        }

        private static bool IsNumeric(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32: case TypeCode.UInt32:
                case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        private string SeriesName(int column)
        {
            var labels = Data.ColumnLabels;
            return labels != null && column < labels.Length && !string.IsNullOrEmpty(labels[column]) ? labels[column] : columnNames[column];
        }

        // Categories run along the category axis, series are drawn side by side within each category.
        private void Shape(out List<string> categories, out List<string> series, out double[,] values)
        {
            bool swap = Data.SwapRowsAndColumns;
            int r = rows.Count, c = columnNames.Count;
            categories = new List<string>();
            series = new List<string>();
            for (int i = 0; i < r; i++)
                (swap ? series : categories).Add(rowLabels[i]);
            for (int j = 0; j < c; j++)
                (swap ? categories : series).Add(SeriesName(j));
            values = new double[categories.Count, series.Count];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                {
                    if (swap)
                        values[j, i] = rows[i][j];
                    else
                        values[i, j] = rows[i][j];
                }
            }
        }

        private Color ModelColor(int index, int count)
        {
            float t = count <= 1 ? 0f : index / (float)(count - 1);
            Color a = ColorModel.ColorBegin, b = ColorModel.ColorEnd;
            return Color.FromArgb(ColorModel.AlphaLevel,
                (int)(a.R + (b.R - a.R) * t), (int)(a.G + (b.G - a.G) * t), (int)(a.B + (b.B - a.B) * t));
        }

        private static string Format(string format, string item, string series, double? value)
        {
            if (string.IsNullOrEmpty(format))
                return value.HasValue ? value.Value.ToString("0.##", CultureInfo.CurrentCulture) : item;
            return Token.Replace(format, m =>
            {
                switch (m.Groups[1].Value)
                {
                    case "ITEM_LABEL": return item ?? string.Empty;
                    case "SERIES_LABEL": return series ?? string.Empty;
                    default:
                        if (!value.HasValue)
                            return string.Empty;
                        try
                        {
                            return value.Value.ToString(m.Groups[2].Success ? m.Groups[2].Value : "0.##", CultureInfo.CurrentCulture);
                        }
                        catch (FormatException)
                        {
                            return value.Value.ToString(CultureInfo.CurrentCulture);
                        }
                }
            });
        }

        private string Fit(string text, int width)
        {
            if (TextRenderer.MeasureText(text, Font).Width <= width)
                return text;
            while (text.Length > 0 && TextRenderer.MeasureText(text + "...", Font).Width > width)
                text = text.Substring(0, text.Length - 1);
            return text + "...";
        }

        private static double NiceStep(double range)
        {
            if (range <= 0)
                return 1;
            double raw = range / 5, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        private static Pen GridPen(GridlinesAppearance g)
        {
            var pen = new Pen(Color.FromArgb(g.AlphaLevel, g.Color));
            if (g.DrawStyle == LineDrawStyle.Dot)
                pen.DashStyle = DashStyle.Dot;
            return pen;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = Rectangle.Inflate(ClientRectangle, -6, -6);
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                if (!string.IsNullOrEmpty(TitleTop.Text))
                {
                    int h = bold.Height + 4;
                    TextRenderer.DrawText(g, TitleTop.Text, bold, new Rectangle(area.X, area.Y, area.Width, h), ForeColor, TextFormatFlags.HorizontalCenter);
                    area = new Rectangle(area.X, area.Y + h, area.Width, area.Height - h);
                }
            }
            if (!string.IsNullOrEmpty(TitleBottom.Text))
            {
                int h = Font.Height + 4;
                TextRenderer.DrawText(g, TitleBottom.Text, Font, new Rectangle(area.X, area.Bottom - h, area.Width, h), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom);
                area.Height -= h;
            }
            List<string> categories, series;
            double[,] values;
            Shape(out categories, out series, out values);
            if (categories.Count == 0 || series.Count == 0)
            {
                TextRenderer.DrawText(g, emptyChartText ?? string.Empty, Font, area, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                return;
            }
            bool pie = chartType == ChartType.PieChart;
            bool byCategory = pie || series.Count == 1;
            Func<int, int, Color> colorOf = (cat, ser) => byCategory ? ModelColor(cat, categories.Count) : ModelColor(ser, series.Count);
            if (Legend.Visible)
            {
                int w = area.Width * Math.Max(5, Math.Min(90, Legend.SpanPercentage)) / 100;
                var legend = new Rectangle(area.Right - w, area.Y, w, area.Height);
                area.Width -= w + 4;
                var names = byCategory ? categories : series;
                int y = legend.Y + 4, lh = Font.Height + 4;
                for (int i = 0; i < names.Count && y + lh <= legend.Bottom; i++, y += lh)
                {
                    using (var b = new SolidBrush(byCategory ? colorOf(i, 0) : colorOf(0, i)))
                        g.FillRectangle(b, legend.X + 4, y + 2, lh - 4, lh - 4);
                    TextRenderer.DrawText(g, names[i], Font, new Rectangle(legend.X + lh + 4, y, legend.Width - lh - 4, lh), ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                }
                g.DrawRectangle(SystemPens.ControlDark, legend.X, legend.Y, legend.Width - 1, Math.Min(legend.Height, y - legend.Y + 4) - 1);
            }
            if (pie)
                DrawPie(g, area, categories, values, colorOf);
            else
                DrawAxisChart(g, area, categories, series, values, colorOf);
        }

        private void DrawPie(Graphics g, Rectangle area, List<string> categories, double[,] values, Func<int, int, Color> colorOf)
        {
            double total = 0;
            for (int i = 0; i < categories.Count; i++)
                total += Math.Abs(values[i, 0]);
            int d = Math.Min(area.Width, area.Height) - 8;
            if (d <= 0)
                return;
            var r = new Rectangle(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
            if (total <= 0)
            {
                g.DrawEllipse(Pens.Gray, r);
                return;
            }
            float start = -90;
            for (int i = 0; i < categories.Count; i++)
            {
                float sweep = (float)(Math.Abs(values[i, 0]) / total * 360);
                using (var b = new SolidBrush(colorOf(i, 0)))
                    g.FillPie(b, r, start, sweep);
                g.DrawPie(Pens.White, r, start, sweep);
                start += sweep;
            }
        }

        private void DrawAxisChart(Graphics g, Rectangle area, List<string> categories, List<string> series, double[,] values, Func<int, int, Color> colorOf)
        {
            bool horizontal = chartType == ChartType.BarChart || chartType == ChartType.BarChart3D;
            bool threeD = chartType == ChartType.BarChart3D || chartType == ChartType.ColumnChart3D;
            AxisItem catAxis = horizontal ? Axis.Y : Axis.X, valAxis = horizontal ? Axis.X : Axis.Y;
            string valueFormat = Axis.Y.Labels.ItemFormatString;
            if (valueFormat == null || !valueFormat.Contains("DATA_VALUE"))
                valueFormat = null;
            string catFormat = Axis.X.Labels.ItemFormatString;
            if (catFormat == null || !catFormat.Contains("ITEM_LABEL"))
                catFormat = null;

            double min = double.MaxValue, max = double.MinValue;
            foreach (double v in values)
            {
                min = Math.Min(min, v);
                max = Math.Max(max, v);
            }
            if (!double.IsNaN(Data.MinValue))
                min = Math.Min(Data.MinValue, min);
            if (Data.ZeroAligned || chartType != ChartType.LineChart)
                min = Math.Min(0, min);
            if (max <= min)
                max = min + 1;
            double step = NiceStep(max - min);
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;

            var valueLabels = new List<KeyValuePair<double, string>>();
            for (double v = min; v <= max + step / 2; v += step)
                valueLabels.Add(new KeyValuePair<double, string>(v, Format(valueFormat, null, null, v)));
            var catLabels = categories.ConvertAll(c => Format(catFormat, c, null, null));
            bool showVal = valAxis.Visible && valAxis.Labels.Visible, showCat = catAxis.Visible && catAxis.Labels.Visible;
            bool rotated = Axis.X.Labels.Orientation == TextOrientation.VerticalLeftFacing && !horizontal;

            int valExtent = 0, catExtent = 0;
            foreach (var kv in valueLabels)
                valExtent = Math.Max(valExtent, horizontal ? Font.Height : TextRenderer.MeasureText(kv.Value, Font).Width);
            foreach (var s in catLabels)
                catExtent = Math.Max(catExtent, rotated || horizontal ? TextRenderer.MeasureText(s, Font).Width : Font.Height);
            catExtent = Math.Min(catExtent, (horizontal ? area.Width : area.Height) / 3);
            int left = horizontal ? (showCat ? catExtent + 6 : 2) : (showVal ? valExtent + 6 : 2);
            int bottom = horizontal ? (showVal ? valExtent + 6 : 2) : (showCat ? catExtent + 6 : 2);
            var plot = new Rectangle(area.X + left, area.Y + 4, area.Width - left - 8, area.Height - bottom - 4);
            if (plot.Width <= 4 || plot.Height <= 4)
                return;

            Color back = Axis.PE != null && Axis.PE.ElementType != PaintElementType.None ? Axis.PE.Fill : Axis.BackColor;
            if (!back.IsEmpty)
            {
                using (var b = new SolidBrush(back))
                    g.FillRectangle(b, plot);
            }
            Func<double, float> valuePos = v => horizontal
                ? plot.X + (float)((v - min) / (max - min) * plot.Width)
                : plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
            int n = categories.Count;
            float catSize = (horizontal ? plot.Height : plot.Width) / (float)n;
            Func<int, float> catStart = i => (horizontal ? plot.Y : plot.X) + i * catSize;

            using (var pen = GridPen(valAxis.MajorGridLines))
            {
                foreach (var kv in valueLabels)
                {
                    float p = valuePos(kv.Key);
                    if (valAxis.MajorGridLines.Visible)
                    {
                        if (horizontal)
                            g.DrawLine(pen, p, plot.Y, p, plot.Bottom);
                        else
                            g.DrawLine(pen, plot.X, p, plot.Right, p);
                    }
                    if (showVal)
                    {
                        var size = TextRenderer.MeasureText(kv.Value, Font);
                        var pt = horizontal ? new Point((int)p - size.Width / 2, plot.Bottom + 3) : new Point(plot.X - size.Width - 3, (int)p - size.Height / 2);
                        TextRenderer.DrawText(g, kv.Value, Font, pt, ForeColor);
                    }
                }
            }
            using (var pen = GridPen(catAxis.MajorGridLines))
            {
                for (int i = 0; i <= n && catAxis.MajorGridLines.Visible; i++)
                {
                    float p = catStart(i);
                    if (horizontal)
                        g.DrawLine(pen, plot.X, p, plot.Right, p);
                    else
                        g.DrawLine(pen, p, plot.Y, p, plot.Bottom);
                }
            }
            for (int i = 0; i < n && showCat; i++)
            {
                float center = catStart(i) + catSize / 2;
                if (horizontal)
                    TextRenderer.DrawText(g, catLabels[i], Font, new Rectangle(area.X, (int)(center - Font.Height / 2f), left - 4, Font.Height), ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                else if (rotated)
                {
                    var state = g.Save();
                    g.TranslateTransform(center, plot.Bottom + 4);
                    g.RotateTransform(-90);
                    using (var b = new SolidBrush(ForeColor))
                    using (var sf = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                        g.DrawString(Fit(catLabels[i], catExtent), Font, b, new RectangleF(-catExtent, -Font.Height, catExtent, Font.Height * 2), sf);
                    g.Restore(state);
                }
                else
                    TextRenderer.DrawText(g, catLabels[i], Font, new Rectangle((int)catStart(i), plot.Bottom + 3, (int)catSize, Font.Height), ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }

            float zero = valuePos(Math.Max(min, Math.Min(max, 0)));
            int m = series.Count;
            switch (chartType)
            {
                case ChartType.LineChart:
                case ChartType.AreaChart:
                    for (int s = 0; s < m; s++)
                    {
                        var pts = new PointF[n];
                        for (int i = 0; i < n; i++)
                            pts[i] = new PointF(catStart(i) + catSize / 2, valuePos(values[i, s]));
                        Color c = colorOf(0, s);
                        if (chartType == ChartType.AreaChart && n > 1)
                        {
                            var poly = new List<PointF> { new PointF(pts[0].X, zero) };
                            poly.AddRange(pts);
                            poly.Add(new PointF(pts[n - 1].X, zero));
                            using (var b = new SolidBrush(Color.FromArgb(Math.Min((int)c.A, 180), c)))
                                g.FillPolygon(b, poly.ToArray());
                        }
                        using (var pen = new Pen(Color.FromArgb(255, c), 2))
                        {
                            if (n > 1)
                                g.DrawLines(pen, pts);
                            for (int i = 0; i < n && chartType == ChartType.LineChart; i++)
                            {
                                using (var b = new SolidBrush(m == 1 ? colorOf(i, 0) : c))
                                    g.FillEllipse(b, pts[i].X - 3, pts[i].Y - 3, 6, 6);
                            }
                        }
                    }
                    break;
                case ChartType.BubbleChart:
                    double maxAbs = 0;
                    foreach (double v in values)
                        maxAbs = Math.Max(maxAbs, Math.Abs(v));
                    for (int i = 0; i < n; i++)
                    {
                        for (int s = 0; s < m; s++)
                        {
                            float radius = maxAbs <= 0 ? 0 : (float)(Math.Sqrt(Math.Abs(values[i, s]) / maxAbs) * Math.Min(catSize, plot.Height / 3f) / 2);
                            float x = catStart(i) + catSize * (s + 1) / (m + 1), y = valuePos(values[i, s]);
                            using (var b = new SolidBrush(colorOf(i, s)))
                                g.FillEllipse(b, x - radius, y - radius, 2 * radius, 2 * radius);
                        }
                    }
                    break;
                default:
                    float group = catSize * 0.8f, bar = group / m;
                    float depth = threeD ? Math.Min(bar / 3, 10) : 0;
                    for (int i = 0; i < n; i++)
                    {
                        for (int s = 0; s < m; s++)
                        {
                            float start = catStart(i) + (catSize - group) / 2 + s * bar, v = valuePos(values[i, s]);
                            RectangleF r = horizontal
                                ? RectangleF.FromLTRB(Math.Min(zero, v), start + depth, Math.Max(zero, v), start + bar - 1)
                                : RectangleF.FromLTRB(start, Math.Min(zero, v), start + bar - 1 - depth, Math.Max(zero, v));
                            Color c = colorOf(i, s);
                            if (threeD && r.Width > 0 && r.Height > 0)
                            {
                                using (var dark = new SolidBrush(ControlPaint.Dark(c)))
                                {
                                    g.FillPolygon(dark, new[] { new PointF(r.Right, r.Top), new PointF(r.Right + depth, r.Top - depth), new PointF(r.Right + depth, r.Bottom - depth), new PointF(r.Right, r.Bottom) });
                                    g.FillPolygon(dark, new[] { new PointF(r.Left, r.Top), new PointF(r.Left + depth, r.Top - depth), new PointF(r.Right + depth, r.Top - depth), new PointF(r.Right, r.Top) });
                                }
                            }
                            using (var b = new SolidBrush(c))
                                g.FillRectangle(b, r);
                        }
                    }
                    break;
            }
            g.DrawLine(Pens.Black, plot.X, plot.Y, plot.X, plot.Bottom);
            g.DrawLine(Pens.Black, plot.X, plot.Bottom, plot.Right, plot.Bottom);
        }
    }
}
