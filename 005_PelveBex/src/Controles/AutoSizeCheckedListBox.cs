/*
 * Resizes a Krypton checked list box whenever its visibility changes: it widens to fit its widest
 * item text and may shrink to the total item height, measuring with the same shared font it draws
 * items with.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex.Controles
{
    public class AutoSizeCheckedListBox : KryptonCheckedListBox
    {
        private static Font _Fuente = new Font(
            "Segoe UI",
            8.25F,
            FontStyle.Regular,
            GraphicsUnit.Point,
            0);

        public AutoSizeCheckedListBox() : base()
        {
            base.StateCommon.Item.Content.ShortText.Font = AutoSizeCheckedListBox._Fuente;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            int maxWidth = this.Width;
            Graphics g = this.CreateGraphics();
            int txtWidth;
            int lastIndex = 0;
            int totalHeight = 2;

            foreach (object item in this.Items)
            {
                string value;

                // DBNull items are measured as empty text; any other non-string item throws on the
                // cast.
                if (item == DBNull.Value) value = ""; else value = (string)item;

                SizeF size = g.MeasureString(
                    value,
                    AutoSizeCheckedListBox._Fuente);

                // Example: text 100 wide, scroll bar 17 gives 100+30+17 = 147.
                txtWidth = (int)size.Width + 30 + SystemInformation.VerticalScrollBarWidth;

                if (maxWidth < txtWidth) maxWidth = txtWidth;

                totalHeight += (int)size.Height + 3;

                lastIndex++;
                
            }
            totalHeight += 2;

            this.Width = maxWidth;
            // Height only shrinks: three items 15 high give 2+3×18+2 = 58, so a 100-high box
            // becomes 58, while a 40-high one stays 40.
            if (totalHeight < this.Height) this.Height = totalHeight;
            base.OnVisibleChanged(e);
        }
    }
}
