// Stand-in for a DevExpress bar item: caption, glyph, state and clicks, shown by the tool strip items of its links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public abstract class BarItem : Component
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph;
        private Image glyphDisabled;
        private int width;

        public int Id { get; set; }

        public string Name { get; set; }

        public int ImageIndex { get; set; }

        public int ImageIndexDisabled { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public BorderStyles Border { get; set; }

        internal BarManager Manager { get; set; }

        public IList<BarItemLink> Links
        {
            get { return links; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Update(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Update(); }
        }

        public Image GlyphDisabled
        {
            get { return glyphDisabled; }
            set { glyphDisabled = value; Update(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Update(); }
        }

        public event ItemClickEventHandler ItemClick;

        public event ItemClickEventHandler ItemDoubleClick;

        internal abstract ToolStripItem CreateView(out Control editor);

        internal BarItemLink CreateLink(LinkPersistInfo info)
        {
            Control editor;
            var view = CreateView(out editor);
            var link = new BarItemLink(this, view, editor);
            view.Click += (s, e) => OnClick(ItemClick, link);
            view.DoubleClickEnabled = true;
            view.DoubleClick += (s, e) => OnClick(ItemDoubleClick, link);
            if (info.Width > 0)
            {
                view.AutoSize = false;
                view.Width = info.Width;
            }
            links.Add(link);
            UpdateView(link);
            return link;
        }

        /// <summary>Brings the links' tool strip items in line with the item.</summary>
        protected void Update()
        {
            foreach (var link in links)
            {
                UpdateView(link);
            }
        }

        protected virtual void UpdateView(BarItemLink link)
        {
            var view = link.View;
            view.Text = caption;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            var images = Manager != null ? Manager.Images : null;
            var index = enabled ? ImageIndex : ImageIndexDisabled;
            view.Image = (enabled ? glyph : glyphDisabled ?? glyph) ?? (images != null && index >= 0 && index < images.Images.Count ? images.Images[index] : null);
            // In this stub, every paint style except CaptionGlyph shows text only. In DevExpress,
            // a bar item with the Standard style shows its image when it has one.
            view.DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            if (width > 0 && view.AutoSize)
            {
                view.Width = width;
            }
        }

        private void OnClick(ItemClickEventHandler handler, BarItemLink link)
        {
            if (handler != null && enabled)
            {
                handler(this, new ItemClickEventArgs(this, link));
            }
        }
    }
}
