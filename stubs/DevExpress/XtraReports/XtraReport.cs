// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI; commercial, not available here): XtraReport with margin, detail and footer bands, XR labels, pictures, lines and barcodes whose expression bindings ("[column]") are filled from each row of the DataSource/DataMember; CreateDocument() lays the bands out on pages, and ReportPrintTool prints them or shows them in a preview window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }

        // Evaluates "[field]", 'text' and number terms joined by +; several terms are joined as text.
        internal object Evaluate(Func<string, object> field)
        {
            // Only bracketed fields, quoted text, numbers and the + operator are understood in
            // this stub. A term of any other form, such as a call to an expression function like
            // Iif(...), comes back as its own text instead of being evaluated as DevExpress's
            // expression language would.
            var terms = new List<string>();
            var sb = new StringBuilder();
            bool quoted = false, bracket = false;
            foreach (char c in Expression ?? "")
            {
                if (c == '\'' && !bracket) quoted = !quoted;
                else if (c == '[' && !quoted) bracket = true;
                else if (c == ']' && !quoted) bracket = false;
                if (c == '+' && !quoted && !bracket) { terms.Add(sb.ToString().Trim()); sb.Clear(); }
                else sb.Append(c);
            }
            terms.Add(sb.ToString().Trim());
            var values = terms.Select(t =>
                t.StartsWith("[") && t.EndsWith("]") ? field(t.Substring(1, t.Length - 2))
                : t.Length >= 2 && t.StartsWith("'") && t.EndsWith("'") ? t.Substring(1, t.Length - 2).Replace("''", "'")
                : double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? (object)d : t).ToList();
            if (values.Count == 1) return values[0];
            return string.Concat(values.Select(v => v == null || v == DBNull.Value ? "" : Convert.ToString(v)));
        }
    }

    public class ExpressionBindingCollection : IEnumerable<ExpressionBinding>
    {
        private readonly List<ExpressionBinding> items = new List<ExpressionBinding>();

        public void Add(ExpressionBinding binding) { items.Add(binding); }
        public void AddRange(ExpressionBinding[] bindings) { items.AddRange(bindings); }

        public IEnumerator<ExpressionBinding> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class XRControlCollection : IEnumerable<XRControl>
    {
        private readonly XRControl owner;
        private readonly List<XRControl> items = new List<XRControl>();

        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        public int Count => items.Count;
        public XRControl this[int index] => items[index];

        public void Add(XRControl control)
        {
            control.Parent = owner;
            items.Add(control);
        }

        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }

        public IEnumerator<XRControl> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class ComponentStorageCollection : IEnumerable<IComponent>
    {
        private readonly List<IComponent> items = new List<IComponent>();

        public void Add(IComponent component) { items.Add(component); }
        public void AddRange(IComponent[] components) { items.AddRange(components); }

        public IEnumerator<IComponent> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class BandCollection : IEnumerable<Band>
    {
        private readonly XtraReport owner;
        private readonly List<Band> items = new List<Band>();

        internal BandCollection(XtraReport owner) { this.owner = owner; }

        public void Add(Band band)
        {
            band.Parent = owner;
            items.Add(band);
        }

        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }

        public IEnumerator<Band> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    // Positions and sizes are in hundredths of an inch, relative to the band (after the left margin).
    public class XRControl : Component
    {
        private static readonly Font DefaultFont = new Font("Arial", 9.75f);

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; } = new SizeF(100f, 23f);
        public PaddingInfo Padding { get; set; } = new PaddingInfo(0, 0, 0, 0, 100f);
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; }
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControl Parent { get; internal set; }

        internal Font EffectiveFont => Font ?? Parent?.EffectiveFont ?? DefaultFont;

        internal RectangleF Bounds(float x, float y) => new RectangleF(x + LocationFloat.X, y + LocationFloat.Y, SizeF.Width, SizeF.Height);

        internal RectangleF Inner(RectangleF r) => new RectangleF(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(0, r.Width - Padding.Left - Padding.Right), Math.Max(0, r.Height - Padding.Top - Padding.Bottom));

        internal void ApplyBindings(Func<string, object> field)
        {
            foreach (ExpressionBinding b in ExpressionBindings)
            {
                // Only bindings under the BeforePrint event are applied in this stub. DevExpress
                // also evaluates bindings under the PrintOnPage event, which are skipped here.
                if (!string.Equals(b.EventName, "BeforePrint", StringComparison.OrdinalIgnoreCase)) continue;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(this)[b.PropertyName];
                if (pd == null || pd.IsReadOnly) continue;
                object v = b.Evaluate(field);
                if (v == DBNull.Value) v = null;
                if (pd.PropertyType == typeof(string)) v = v == null ? "" : Convert.ToString(v);
                else if (v != null && !pd.PropertyType.IsInstanceOfType(v)) v = Convert.ChangeType(v, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType);
                pd.SetValue(this, v);
            }
            foreach (XRControl c in Controls) c.ApplyBindings(field);
        }

        // Adds what this control shows to the page; x, y is the band's origin.
        internal virtual void Render(ReportPage page, float x, float y)
        {
            foreach (XRControl c in Controls)
                if (c.Visible) c.Render(page, x + LocationFloat.X, y + LocationFloat.Y);
        }
    }

    public class XRLabel : XRControl
    {
        public StringTrimming TextTrimming { get; set; } = StringTrimming.None;

        internal override void Render(ReportPage page, float x, float y)
        {
            RectangleF r = Inner(Bounds(x, y));
            string text = Text;
            Font font = EffectiveFont;
            TextAlignment align = TextAlignment;
            StringTrimming trimming = TextTrimming;
            page.Items.Add(c => c.Text(text, font, r, Align.H(align), Align.V(align), trimming));
            if (!string.IsNullOrEmpty(text)) page.TextItems.Add(Tuple.Create(r.Y, r.X, text));
        }
    }

    public class XRLine : XRControl
    {
        internal override void Render(ReportPage page, float x, float y)
        {
            RectangleF r = Bounds(x, y);
            page.Items.Add(c => c.Line(r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2, 1f));
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Render(ReportPage page, float x, float y)
        {
            Image image = Image;
            if (image == null) return;
            RectangleF r = Inner(Bounds(x, y));
            float iw = image.Width * 100f / Math.Max(1f, image.HorizontalResolution), ih = image.Height * 100f / Math.Max(1f, image.VerticalResolution);
            RectangleF dest = r;
            if (Sizing != ImageSizeMode.StretchImage)
            {
                float scale = Sizing == ImageSizeMode.ZoomImage || (Sizing == ImageSizeMode.Squeeze && (iw > r.Width || ih > r.Height)) ? Math.Min(r.Width / iw, r.Height / ih) : 1f;
                bool center = Sizing == ImageSizeMode.CenterImage || ImageAlignment == ImageAlignment.MiddleCenter || ImageAlignment == ImageAlignment.Default && Sizing != ImageSizeMode.Normal;
                dest = new RectangleF(center ? r.X + (r.Width - iw * scale) / 2 : r.X, center ? r.Y + (r.Height - ih * scale) / 2 : r.Y, iw * scale, ih * scale);
            }
            page.Items.Add(c =>
            {
                Region clip = c.G.Clip;
                c.G.SetClip(c.ToPixels(r));
                c.G.DrawImage(image, c.ToPixels(dest));
                c.G.Clip = clip;
            });
        }
    }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        public TextAlignment Alignment { get; set; } = TextAlignment.TopLeft;
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;

        internal override void Render(ReportPage page, float x, float y)
        {
            RectangleF r = Inner(Bounds(x, y));
            string text = Text;
            Font font = EffectiveFont;
            bool[] modules = Symbology?.Encode(text);
            float textHeight = ShowText || modules == null ? Math.Min(r.Height / 2, font.SizeInPoints * 100f / 72f * 1.25f) : 0f;
            bool textOnTop = Align.V(TextAlignment) == StringAlignment.Near && ShowText;
            RectangleF textRect = textOnTop ? new RectangleF(r.X, r.Y, r.Width, textHeight) : new RectangleF(r.X, r.Bottom - textHeight, r.Width, textHeight);
            RectangleF bars = new RectangleF(r.X, textOnTop ? r.Y + textHeight : r.Y, r.Width, r.Height - textHeight);
            StringAlignment h = Align.H(TextAlignment), barsH = Align.H(Alignment);
            page.Items.Add(c =>
            {
                if (textHeight > 0) c.Text(text, font, textRect, h, StringAlignment.Center, StringTrimming.None);
                if (modules == null) return;
                float module = AutoModule ? bars.Width / modules.Length : Math.Min(bars.Width / modules.Length, 2f);
                float left = barsH == StringAlignment.Center ? bars.X + (bars.Width - module * modules.Length) / 2 : barsH == StringAlignment.Far ? bars.Right - module * modules.Length : bars.X;
                for (int i = 0; i < modules.Length; i++)
                    if (modules[i]) c.Fill(new RectangleF(left + i * module, bars.Y, module, bars.Height), Brushes.Black);
            });
            if (!string.IsNullOrEmpty(text)) page.TextItems.Add(Tuple.Create(r.Y, r.X, text));
        }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportFooterBand : Band { }

    public class XtraReport : Band, ISupportInitialize
    {
        private readonly List<ReportPage> pages = new List<ReportPage>();

        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }
        public ComponentStorageCollection ComponentStorage { get; } = new ComponentStorageCollection();
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool RollPaper { get; set; }
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string PrinterName { get; set; }
        public IList<ReportPage> Pages => pages;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private T BandOf<T>() where T : Band => Bands.OfType<T>().FirstOrDefault();

        // Lays the bands out: the top and bottom margin bands on every page, the detail band once
        // per data row (once when there is no data source) and the report footer after the last.
        public void CreateDocument()
        {
            pages.Clear();
            // Any PaperKind other than Custom, Legal or A4 is laid out at Letter size (850 by
            // 1100) in this stub. DevExpress uses the selected paper's own size instead.
            SizeF size = PaperKind == PaperKind.Custom ? new SizeF(PageWidth, PageHeight)
                : PaperKind == PaperKind.Legal ? new SizeF(850, 1400) : PaperKind == PaperKind.A4 ? new SizeF(827, 1169) : new SizeF(850, 1100);
            List<Func<string, object>> rows = ReadRows(DataSource, DataMember);
            Func<string, object> current = rows != null && rows.Count > 0 ? rows[0] : (_ => null);
            ReportPage page = null;
            float y = 0;

            void RenderBand(Band band, float top)
            {
                if (band == null || !band.Visible) return;
                band.ApplyBindings(current);
                foreach (XRControl c in band.Controls)
                    if (c.Visible) c.Render(page, Margins.Left, top);
            }
            void StartPage()
            {
                page = new ReportPage(size.Width, size.Height);
                pages.Add(page);
                RenderBand(BandOf<TopMarginBand>(), 0);
                y = Margins.Top;
            }
            void EndPage()
            {
                if (RollPaper) page.Height = y + Margins.Bottom;
                RenderBand(BandOf<BottomMarginBand>(), page.Height - Margins.Bottom);
            }
            void Place(Band band)
            {
                if (band == null || !band.Visible) return;
                if (!RollPaper && y + band.HeightF > size.Height - Margins.Bottom && y > Margins.Top) { EndPage(); StartPage(); }
                RenderBand(band, y);
                y += band.HeightF;
            }

            StartPage();
            DetailBand detail = BandOf<DetailBand>();
            if (rows == null) Place(detail);
            else foreach (Func<string, object> row in rows) { current = row; Place(detail); }
            Place(BandOf<ReportFooterBand>());
            EndPage();
        }

        private static List<Func<string, object>> ReadRows(object source, string member)
        {
            if (source is DataSet ds)
                source = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable dt) source = dt.DefaultView;
            else if (source is IListSource ls) source = ls.GetList();
            if (source is DataView dv)
                return dv.Cast<DataRowView>().Select(r => (Func<string, object>)(name => r.Row.Table.Columns.Contains(name) ? r.Row[name] : null)).ToList();
            if (source is IEnumerable list && !(source is string))
                return list.Cast<object>().Select(item => (Func<string, object>)(name => TypeDescriptor.GetProperties(item)[name]?.GetValue(item))).ToList();
            return null;
        }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report) { this.report = report; }

        // Prints on report.PrinterName (or the default printer); see XtraPrinting.Spooler for the
        // file written where no such printer is installed.
        public void Print()
        {
            report.CreateDocument();
            Spooler.Print(report.Pages, report.PrinterName, report.Name ?? report.GetType().Name);
        }

        public void ShowPreview() { CreatePreview().Show(); }

        public void ShowPreviewDialog()
        {
            using (Form form = CreatePreview()) form.ShowDialog();
        }

        private Form CreatePreview()
        {
            report.CreateDocument();
            // The preview in this stub is a scrolling column of 96 dpi page bitmaps with one print
            // button on top. It is not DevExpress's print preview window with its toolbar, zoom
            // and export commands.
            var form = new Form { Text = report.Name ?? report.GetType().Name, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            foreach (ReportPage p in report.Pages)
            {
                Bitmap bmp = p.ToBitmap(96f);
                panel.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size, Margin = new Padding(10) });
            }
            var print = new Button { Text = "Imprimir", Dock = DockStyle.Top, Height = 30 };
            print.Click += (s, e) => Spooler.Print(report.Pages, report.PrinterName, report.Name ?? report.GetType().Name);
            form.Controls.Add(panel);
            form.Controls.Add(print);
            return form;
        }

        public void Dispose() { }
    }
}
