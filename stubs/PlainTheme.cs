// A plain theme for DockPanel Suite, which needs one set on every DockPanel and ships none
// (its theme packages are not served here). Tabs and captions are plain rectangles and text.
// The drag factories are never called under Mono, where the library turns drag docking off.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            PlainFactory f = new PlainFactory();
            Extender.DockPaneStripFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
        }

        class PlainFactory : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
            DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IDockIndicatorFactory,
            DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new HideStrip(panel); }
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new Window(dockPanel, dockState); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
            public SplitterBase CreateSplitterControl(ISplitterHost host) { return new Splitter(); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler) { return null; }
            public DockOutlineBase CreateDockOutline() { return null; }
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return null; }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return null; }
        }

        class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() { return Font.Height + 8; }

            // Each tab is as wide as its text; when they are wider together than the strip, they
            // share its width in that proportion.
            Rectangle TabRect(int index)
            {
                int x = 0, w = 0, total = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    IDockContent c = Tabs[i].Content;
                    int tw = TextRenderer.MeasureText(c.DockHandler.TabText ?? "", Font, Size.Empty, TextFormatFlags.NoPrefix).Width + 16;
                    if (i < index) x += tw;
                    if (i == index) w = tw;
                    total += tw;
                }
                if (total > Width) { w = (x + w) * Width / total - x * Width / total; x = x * Width / total; }
                return new Rectangle(x, 0, w, Height);
            }

            protected override Rectangle GetTabBounds(Tab tab) { return TabRect(Tabs.IndexOf(tab)); }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (TabRect(i).Contains(point)) return i;
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(TabRect(index)));
                return path;
            }

            // Mono has no focus hook: the panel takes up a pane's new active content (its
            // ActiveDocument) only when its layout is resumed.
            void Refresh(System.Action change)
            {
                DockPane.DockPanel.SuspendLayout(true);
                change();
                DockPane.DockPanel.ResumeLayout(true, true);
                Invalidate();
            }

            protected override void EnsureTabVisible(IDockContent content) { Refresh(Invalidate); }

            protected override void OnRefreshChanges() { Invalidate(); }

            protected override void OnMouseDown(MouseEventArgs e) { Refresh(() => base.OnMouseDown(e)); }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    Rectangle r = TabRect(i);
                    IDockContent c = Tabs[i].Content;
                    if (c == DockPane.ActiveContent) e.Graphics.FillRectangle(SystemBrushes.Window, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(e.Graphics, c.DockHandler.TabText, Font, r, SystemColors.ControlText, TextFormatFlags.NoPrefix | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() { return Font.Height + 6; }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.ActiveCaption);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
            }
        }

        class HideStrip : AutoHideStripBase
        {
            public HideStrip(DockPanel panel) : base(panel) { }

            protected override int MeasureHeight() { return Font.Height + 6; }

            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }

            protected override IDockContent HitTest(Point point) { return null; }
        }

        class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
        }

        class Splitter : SplitterBase
        {
            protected override int SplitterSize { get { return 4; } }
        }
    }
}
