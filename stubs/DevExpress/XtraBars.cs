// Stand-in for DevExpress.XtraBars, which no registry serves: the bar manager builds its bars as
// Windows Forms tool strips (menu, toolbars, status bar) in their dock controls when EndInit runs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Empty in this stub; the DevExpress ItemClickEventArgs gives the clicked Item and Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }

    /// <summary>
    /// Only Always and Never here; DevExpress also has OnlyInCustomizing and OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public enum BarDockStyle { None, Top, Bottom }

    public enum BarCanDockStyle { Bottom }

    public class BarShortcut {
        public BarShortcut(Keys key) {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class BarItemImageOptions {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class LinkPersistInfo {
        public LinkPersistInfo(BarItem item, bool beginGroup = false) {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }

        // Adds the link's item to a strip, with a separator before a group.
        internal static void AddTo(ToolStripItemCollection strip, List<LinkPersistInfo> links, bool menu) {
            foreach(var l in links) {
                if(l.BeginGroup && strip.Count > 0) {
                    strip.Add(new ToolStripSeparator());
                }
                strip.Add(l.Item.CreateLink(menu));
            }
        }
    }

    public class BarItem : Component {
        private readonly List<ToolStripItem> _links = new List<ToolStripItem>();
        private bool _enabled = true;
        private BarItemVisibility _visibility;

        public string Caption { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarShortcut ItemShortcut { get; set; }

        public event ItemClickEventHandler ItemClick;

        public bool Enabled {
            get => _enabled;
            set { _enabled = value; _links.ForEach(l => l.Enabled = value); }
        }

        public BarItemVisibility Visibility {
            get => _visibility;
            set { _visibility = value; _links.ForEach(l => l.Visible = value != BarItemVisibility.Never); }
        }

        internal virtual ToolStripItem CreateLink(bool menu) {
            ToolStripItem t;
            if(menu) {
                var m = new ToolStripMenuItem(Caption, ImageOptions.Image);
                if(ItemShortcut != null) {
                    m.ShortcutKeys = ItemShortcut.Key;
                }
                t = m;
            } else {
                t = new ToolStripButton(null, ImageOptions.Image) { ToolTipText = Caption.Replace("&", "") };
            }
            t.Click += (s, e) => OnClick();
            t.Enabled = _enabled;
            t.Visible = _visibility != BarItemVisibility.Never;
            _links.Add(t);
            return t;
        }

        internal IEnumerable<ToolStripItem> Links => _links;

        protected virtual void OnClick() {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarSubItem : BarItem {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem CreateLink(bool menu) {
            var m = (ToolStripMenuItem)base.CreateLink(true);
            LinkPersistInfo.AddTo(m.DropDownItems, LinksPersistInfo, true);
            return m;
        }
    }

    public class BarCheckItem : BarItem {
        private bool _checked;

        public bool BindableChecked { get => Checked; set => Checked = value; }

        public bool Checked {
            get => _checked;
            set {
                if(_checked == value) {
                    return;
                }
                _checked = value;
                foreach(var l in Links) {
                    ((ToolStripMenuItem)l).Checked = value;
                }
                CheckedChanged?.Invoke(this, new ItemClickEventArgs());
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override ToolStripItem CreateLink(bool menu) {
            var m = (ToolStripMenuItem)base.CreateLink(true);
            m.Checked = _checked;
            return m;
        }

        protected override void OnClick() {
            Checked = !Checked;
            base.OnClick();
        }
    }

    /// <summary>
    /// Nothing in this stub reads these options, unlike DevExpress, where they change how a bar
    /// lays out and draws.
    /// </summary>
    public class BarOptions {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
    }

    public class Bar {
        private bool _visible = true;
        internal ToolStrip Strip;

        public string BarName { get; set; }
        /// <summary>
        /// Stored but ignored here, where only DockRow orders the strips, while DevExpress places
        /// bars within a row by this column.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }

        public bool Visible {
            get => _visible;
            set {
                _visible = value;
                if(Strip != null) {
                    Strip.Visible = value;
                    ((BarDockControl)Strip.Parent).Fit();
                }
            }
        }
    }

    public class BarDockControl : Panel {
        public BarManager Manager { get; set; }

        // The dock control is as high as its visible bars.
        internal void Fit() {
            var h = 0;
            foreach(Control c in Controls) {
                h += ((Bar)c.Tag).Visible ? c.Height : 0;
            }
            Height = h;
        }
    }

    public class BarManager : Component, ISupportInitialize {
        public BarManager(IContainer container) {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>
        /// Does nothing in this stub, and bars are built once in EndInit, so links added to a bar
        /// afterwards get no tool strip, unlike DevExpress, which shows such runtime changes.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() {
            var bars = new List<Bar>(Bars);
            // A docked control added later goes nearer the edge, so the higher rows are added last.
            bars.Sort((a, b) => b.DockRow.CompareTo(a.DockRow));
            foreach(var b in bars) {
                var strip = b == MainMenu ? new MenuStrip() : b == StatusBar ? new StatusStrip() : new ToolStrip();
                LinkPersistInfo.AddTo(strip.Items, b.LinksPersistInfo, b == MainMenu);
                var bottom = b.DockStyle == BarDockStyle.Bottom;
                strip.Dock = bottom ? DockStyle.Bottom : DockStyle.Top;
                strip.Tag = b;
                b.Strip = strip;
                var dock = DockControls.Find(d => d.Dock == strip.Dock);
                dock.Controls.Add(strip);
                if(b == MainMenu && Form is Form f) {
                    f.MainMenuStrip = (MenuStrip)strip;
                }
                b.Visible = b.Visible;
            }
        }
    }
}
