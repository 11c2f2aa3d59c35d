// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any registry): the Krypton context
// menu and its items. Show() builds a Windows Forms ContextMenuStrip from the items; an item's
// Click is raised with the KryptonContextMenuItem as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public abstract class KryptonContextMenuItemBase : Component
    {
        internal abstract void Añadir(ToolStripItemCollection destino);
    }

    public class KryptonContextMenuCollection : List<KryptonContextMenuItemBase> { }

    public class KryptonContextMenu : Component
    {
        ContextMenuStrip _Strip;
        public KryptonContextMenuCollection Items { get; } = new KryptonContextMenuCollection();

        ContextMenuStrip Crear()
        {
            _Strip?.Dispose();
            _Strip = new ContextMenuStrip();
            foreach (var i in Items) i.Añadir(_Strip.Items);
            return _Strip;
        }
        /// <summary>Shows the menu at the mouse position.</summary>
        public bool Show(object caller) { Crear().Show(Cursor.Position); return true; }
        /// <summary>Shows the menu below the control, aligned with its left edge.</summary>
        public bool Show(object caller, KryptonContextMenuPositionH horizontal, KryptonContextMenuPositionV vertical)
        {
            // The position arguments are ignored: the menu always opens below the control at its
            // left edge, where Krypton places it by the values given; a caller that is not a
            // Control gets the mouse position instead.
            if (caller is Control c) Crear().Show(c, new Point(0, c.Height));
            else Crear().Show(Cursor.Position);
            return true;
        }
    }

    /// <summary>A group of items, set apart from its neighbours by separators.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuCollection Items { get; } = new KryptonContextMenuCollection();
        internal override void Añadir(ToolStripItemCollection destino)
        {
            if (destino.Count > 0 && !(destino[destino.Count - 1] is ToolStripSeparator)) destino.Add(new ToolStripSeparator());
            foreach (var i in Items) i.Añadir(destino);
        }
    }

    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public KryptonContextMenuHeading() { }
        public KryptonContextMenuHeading(string text) { Text = text; }
        public string Text { get; set; }
        internal override void Añadir(ToolStripItemCollection destino)
        {
            var l = new ToolStripLabel(Text);
            l.Font = new Font(l.Font, FontStyle.Bold);
            destino.Add(l);
        }
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItem() { }
        public KryptonContextMenuItem(string text) { Text = text; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public bool SplitSubMenu { get; set; }
        public object Tag { get; set; }
        public KryptonContextMenuCollection Items { get; } = new KryptonContextMenuCollection();
        public event EventHandler Click;

        internal override void Añadir(ToolStripItemCollection destino)
        {
            var t = new ToolStripMenuItem(Text, Image) { Enabled = Enabled, Checked = Checked };
            foreach (var i in Items) i.Añadir(t.DropDownItems);
            t.Click += (s, e) => Click?.Invoke(this, e);
            destino.Add(t);
        }
    }
}
