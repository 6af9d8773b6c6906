// Stand-in for ActiveReports' SectionReport (GrapeCity.ActiveReports; commercial, not available here): a report made of sections whose Run() walks its data source (DataTable, DataSet, DataView or list) or FetchData rows, raises the report and section events in order and lays the sections out on pages of the Document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>
    /// Only None and Solid exist in this stub, while the ActiveReports enum also has dashed, dotted
    /// and double line styles.
    /// </summary>
    public enum BorderLineStyle
    {
        None = 0,
        Solid = 1
    }

    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
        public PageOrientation Orientation { get; set; }
        public float PaperWidth { get; set; } = 8.5f;
        public float PaperHeight { get; set; } = 11f;
    }

    public class Field
    {
        internal Field(string name) { Name = name; }

        public string Name { get; }
        public object Value { get; set; }
    }

    public class FieldCollection : IEnumerable<Field>
    {
        private readonly List<Field> items = new List<Field>();

        public int Count => items.Count;

        // A field that does not exist yet is added, so FetchData can fill unbound fields by name.
        public Field this[string name] => Find(name) ?? Add(name);
        public Field this[int index] => items[index];

        public Field Add(string name)
        {
            Field f = Find(name);
            if (f == null) items.Add(f = new Field(name));
            return f;
        }

        public bool Contains(string name) => Find(name) != null;

        private Field Find(string name) => items.Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));

        public IEnumerator<Field> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class SectionReport : Component, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            public bool EOF { get; set; }
        }

        private Page page;
        private float y, contentTop, contentBottom;

        public SectionCollection Sections { get; } = new SectionCollection();
        public PageSettings PageSettings { get; } = new PageSettings();
        public StyleSheet StyleSheet { get; } = new StyleSheet();
        public SectionDocument Document { get; } = new SectionDocument();
        public FieldCollection Fields { get; } = new FieldCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool MasterReport { get; set; } = true;
        public float PrintWidth { get; set; } = 6.5f;
        public int PageNumber { get; private set; }

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public event EventHandler NoData;
        public event EventHandler PageStart;
        public event EventHandler PageEnd;
        public event EventHandler ReportEnd;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private T First<T>() where T : Section => Sections.OfType<T>().FirstOrDefault();

        public void Run()
        {
            Document.Pages.Clear();
            PageNumber = 0;
            ReportStart?.Invoke(this, EventArgs.Empty);

            bool bound = ReadSource(DataSource, DataMember, out string[] names, out List<object[]> rows);
            if (bound) foreach (string n in names) Fields.Add(n);
            DataInitialize?.Invoke(this, EventArgs.Empty);

            List<GroupHeader> headers = Sections.OfType<GroupHeader>().ToList();
            List<GroupFooter> footers = Sections.OfType<GroupFooter>().Reverse().ToList();
            GroupFooter FooterOf(int level) => level < footers.Count ? footers[level] : null;

            StartPage();
            PrintSection(First<ReportHeader>());
            object[] prevKeys = null;
            Dictionary<string, object> prevValues = null;
            int index = 0, count = 0;
            while (true)
            {
                var args = new FetchEventArgs { EOF = !bound };
                if (bound)
                {
                    if (index >= rows.Count) break;
                    for (int i = 0; i < names.Length; i++) Fields[names[i]].Value = rows[index][i];
                    index++;
                }
                if (FetchData != null) FetchData(this, args);
                else if (!bound) args.EOF = count > 0;
                if (args.EOF) break;
                count++;

                object[] keys = headers.Select(h => string.IsNullOrEmpty(h.DataField) ? null : Fields[h.DataField].Value).ToArray();
                int level = 0;
                if (prevKeys != null)
                {
                    level = headers.Count;
                    for (int g = 0; g < keys.Length; g++) if (!Equals(prevKeys[g], keys[g])) { level = g; break; }
                    if (level < headers.Count)
                    {
                        Dictionary<string, object> current = Snapshot();
                        Restore(prevValues);
                        for (int g = headers.Count - 1; g >= level; g--) PrintSection(FooterOf(g));
                        Restore(current);
                    }
                }
                for (int g = level; g < headers.Count; g++) PrintSection(headers[g]);
                PrintSection(First<Detail>());
                prevKeys = keys;
                prevValues = Snapshot();
            }
            if (count == 0 && bound) NoData?.Invoke(this, EventArgs.Empty);
            if (count > 0) for (int g = headers.Count - 1; g >= 0; g--) PrintSection(FooterOf(g));
            PrintSection(First<ReportFooter>());
            EndPage();
            ReportEnd?.Invoke(this, EventArgs.Empty);
        }

        private Dictionary<string, object> Snapshot() => Fields.ToDictionary(f => f.Name, f => f.Value, StringComparer.OrdinalIgnoreCase);

        private void Restore(Dictionary<string, object> values)
        {
            foreach (var kv in values) Fields[kv.Key].Value = kv.Value;
        }

        private static bool ReadSource(object source, string member, out string[] names, out List<object[]> rows)
        {
            names = null;
            rows = null;
            if (source is DataSet ds)
                source = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable dt) source = dt.DefaultView;
            else if (source is IListSource ls) source = ls.GetList();
            if (source is DataView dv)
            {
                names = dv.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                rows = dv.Cast<DataRowView>().Select(r => r.Row.ItemArray).ToList();
                return true;
            }
            if (source is IEnumerable list && !(source is string))
            {
                rows = new List<object[]>();
                PropertyDescriptor[] props = null;
                foreach (object item in list)
                {
                    if (props == null)
                    {
                        props = TypeDescriptor.GetProperties(item).Cast<PropertyDescriptor>().ToArray();
                        names = props.Select(p => p.Name).ToArray();
                    }
                    rows.Add(props.Select(p => p.GetValue(item)).ToArray());
                }
                names = names ?? new string[0];
                return true;
            }
            return false;
        }

        private void BindControls(Section s)
        {
            foreach (ARControl c in s.Controls)
                if (!string.IsNullOrEmpty(c.DataField) && Fields.Contains(c.DataField)) c.Bind(Fields[c.DataField].Value);
        }

        private float HeightOf(Section s)
        {
            float h = s.Height;
            if (s.CanGrow)
                foreach (ARControl c in s.Controls)
                    if (c.Visible) h = Math.Max(h, c.Top + c.Measure(StyleSheet));
            return h;
        }

        private void Emit(Section s, float top, float height)
        {
            float x = PageSettings.Margins.Left;
            s.OnBeforePrint();
            if (!s.BackColor.IsEmpty) page.Items.Add(new TextItem { Rect = new RectangleF(x, top, PrintWidth, height), BackColor = s.BackColor });
            foreach (ARControl c in s.Controls)
                if (c.Visible) page.Items.Add(c.Render(StyleSheet, x, top, c.Measure(StyleSheet)));
            s.OnAfterPrint();
        }

        private void PrintSection(Section s)
        {
            if (s == null) return;
            BindControls(s);
            s.OnFormat();
            if (!s.Visible) return;
            float h = HeightOf(s);
            if (y + h > contentBottom + 0.001f && y > contentTop + 0.001f)
            {
                EndPage();
                StartPage();
            }
            Emit(s, y, h);
            y += h;
        }

        private void StartPage()
        {
            float pw = PageSettings.PaperWidth, ph = PageSettings.PaperHeight;
            if (PageSettings.Orientation == PageOrientation.Landscape) { pw = Math.Max(PageSettings.PaperWidth, PageSettings.PaperHeight); ph = Math.Min(PageSettings.PaperWidth, PageSettings.PaperHeight); }
            else if (PageSettings.Orientation == PageOrientation.Portrait) { pw = Math.Min(PageSettings.PaperWidth, PageSettings.PaperHeight); ph = Math.Max(PageSettings.PaperWidth, PageSettings.PaperHeight); }
            PageNumber++;
            page = new Page(pw, ph);
            Document.Pages.Add(page);
            PageStart?.Invoke(this, EventArgs.Empty);
            y = PageSettings.Margins.Top;
            PageHeader header = First<PageHeader>();
            if (header != null)
            {
                BindControls(header);
                header.OnFormat();
                if (header.Visible)
                {
                    float h = HeightOf(header);
                    Emit(header, y, h);
                    y += h;
                }
            }
            contentTop = y;
            PageFooter footer = First<PageFooter>();
            contentBottom = ph - PageSettings.Margins.Bottom - (footer != null && footer.Visible ? footer.Height : 0f);
        }

        private void EndPage()
        {
            PageFooter footer = First<PageFooter>();
            if (footer != null)
            {
                BindControls(footer);
                footer.OnFormat();
                if (footer.Visible)
                {
                    float h = HeightOf(footer);
                    Emit(footer, page.Height - PageSettings.Margins.Bottom - h, h);
                }
            }
            PageEnd?.Invoke(this, EventArgs.Empty);
        }
    }
}
