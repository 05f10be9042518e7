// Stand-in for TD.SandBar, a commercial toolbar library: a plain ToolStrip whose items are
// buttons raising Activate on click, and a blank item that keeps room for the address box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandBar
{
    public class ToolBar : ToolStrip
    {
        public Guid Guid { get; set; }

        public ToolStripItemCollection Buttons
        {
            get { return Items; }
        }
    }

    public class ToolbarItemBase : ToolStripButton
    {
    }

    public class ButtonItem : ToolbarItemBase
    {
        private Icon icon;

        public event EventHandler Activate;

        public Icon Icon
        {
            get { return icon; }
            set { icon = value; Image = value == null ? null : value.ToBitmap(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Activate != null) Activate(this, e);
        }
    }

    /// <summary>Keeps ControlWidth pixels free on the toolbar; the form places its combo box there.</summary>
    public class ComboBoxItem : ToolbarItemBase
    {
        public new Padding Padding;

        public ComboBoxItem()
        {
            AutoSize = false;
            Enabled = false;
        }

        public int ControlWidth
        {
            get { return Width; }
            set { Width = value; }
        }
    }

    public class FlatComboBox : ComboBox
    {
    }
}
