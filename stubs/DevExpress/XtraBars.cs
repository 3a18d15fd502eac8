// Stand-in for the DevExpress XtraBars menu bars: each visible bar's items show as buttons of a
// WinForms ToolStrip, the dock control of the bar's side.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // Same order as System.Windows.Forms.DockStyle, so a bar finds the dock control of its side.
    public enum BarDockStyle { None, Top, Bottom, Left, Right }
    public enum BarCanDockStyle { Bottom }
    public enum BarLinkUserDefines { PaintStyle }
    public enum BarItemPaintStyle { CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Form Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (Bar bar in Bars.Where(b => b.Visible))
            {
                BarDockControl dock = DockControls.First(d => (int)d.Dock == (int)bar.DockStyle);
                dock.Items.AddRange(bar.LinksPersistInfo.Select(l => l.Item.Button).ToArray());
            }
        }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
    }

    public class BarItem
    {
        internal ToolStripButton Button { get; } = new ToolStripButton();

        public BarItem()
        {
            Button.Click += (sender, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        public string Caption { get => Button.Text; set => Button.Text = value; }
        public Image Glyph { get => Button.Image; set => Button.Image = value; }
        public int Id { get; set; }
        public string Name { get => Button.Name; set => Button.Name = value; }
        public event ItemClickEventHandler ItemClick;
    }

    public class BarButtonItem : BarItem
    {
    }

    // Keeps the size the designer gave it, so the empty left and right docks stay 0 wide.
    public class BarDockControl : ToolStrip
    {
        public BarDockControl() { AutoSize = false; }
    }

    // The item shows with its caption and glyph, which is how a ToolStripButton paints anyway.
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        internal BarItem Item { get; }
    }
}
