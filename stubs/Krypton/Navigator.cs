// Stand-in for ComponentFactory.Krypton.Navigator (not served by any registry): the navigator
// and its pages, built on the Windows Forms TabControl / TabPage; only the members the project
// calls. The Bar/Button/Group/Panel/ToolTips settings only choose a look and are kept as values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public enum ButtonDisplay { Hide }
    public enum ButtonDisplayLogic { None }
    public enum NavigatorMode { BarCheckButtonGroupOutside }
    public enum MapKryptonPageText { None, Text, ToolTipBody }
    public enum BarItemSizing { SameWidthAndHeight }

    public class KryptonPage : TabPage, ISupportInitialize
    {
        public KryptonPage() { UseVisualStyleBackColor = true; }
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string UniqueName { get; set; }
        public string ToolTipBody { get => ToolTipText; set => ToolTipText = value; }
        public LabelStyle ToolTipStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPageCancelEventArgs : CancelEventArgs
    {
        public KryptonPageCancelEventArgs(KryptonPage page, int index) { Item = page; Index = index; }
        public KryptonPage Item { get; }
        public int Index { get; }
    }

    /// <summary>The navigator's pages: the TabControl's tab pages seen as KryptonPages.</summary>
    public class KryptonPageCollection : IEnumerable<KryptonPage>
    {
        readonly TabControl _Tabs;
        internal KryptonPageCollection(TabControl tabs) { _Tabs = tabs; }
        public int Count => _Tabs.TabPages.Count;
        /// <summary>
        /// Each tab page is cast to KryptonPage, so a plain TabPage added through TabPages makes
        /// this indexer and the enumerator throw InvalidCastException, which Krypton's own page
        /// collection, holding only KryptonPages, does not do.
        /// </summary>
        public KryptonPage this[int index] => (KryptonPage)_Tabs.TabPages[index];
        public void Add(KryptonPage page) { _Tabs.TabPages.Add(page); }
        public void AddRange(KryptonPage[] pages) { _Tabs.TabPages.AddRange(pages); }
        public void Insert(int index, KryptonPage page) { _Tabs.TabPages.Insert(index, page); }
        public void RemoveAt(int index) { _Tabs.TabPages.RemoveAt(index); }
        public void Clear() { _Tabs.TabPages.Clear(); }
        public IEnumerator<KryptonPage> GetEnumerator()
        {
            foreach (TabPage p in _Tabs.TabPages) yield return (KryptonPage)p;
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavigatorBar
    {
        public MapKryptonPageText BarMapText { get; set; }
        public VisualOrientation BarOrientation { get; set; }
        public ButtonStyle CheckButtonStyle { get; set; }
        public Size ItemMinimumSize { get; set; }
        public ButtonOrientation ItemOrientation { get; set; }
        public BarItemSizing ItemSizing { get; set; }
    }

    public class NavigatorButton
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
    }

    public class NavigatorGroup
    {
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
    }

    public class NavigatorPanel
    {
        public PaletteBackStyle PanelBackStyle { get; set; }
    }

    public class NavigatorToolTips
    {
        readonly TabControl _Tabs;
        internal NavigatorToolTips(TabControl tabs) { _Tabs = tabs; }
        public bool AllowPageToolTips { get => _Tabs.ShowToolTips; set => _Tabs.ShowToolTips = value; }
        public MapKryptonPageText MapText { get; set; }
        public MapKryptonPageText MapExtraText { get; set; }
    }

    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        public KryptonNavigator()
        {
            Pages = new KryptonPageCollection(this);
            ToolTips = new NavigatorToolTips(this);
        }
        public KryptonPageCollection Pages { get; }
        public KryptonPage SelectedPage
        {
            get => SelectedTab as KryptonPage;
            set => SelectedTab = value;
        }
        public NavigatorBar Bar { get; } = new NavigatorBar();
        public NavigatorButton Button { get; } = new NavigatorButton();
        public NavigatorGroup Group { get; } = new NavigatorGroup();
        public NavigatorPanel Panel { get; } = new NavigatorPanel();
        public NavigatorToolTips ToolTips { get; }
        public NavigatorMode NavigatorMode { get; set; }
        /// <summary>
        /// Stored only: pages cannot be dragged to a new place here, while Krypton lets the user
        /// reorder them when this is true.
        /// </summary>
        public bool AllowPageReorder { get; set; }

        /// <summary>Raised before a page becomes the selected one; Cancel keeps the current page.</summary>
        public new event EventHandler<KryptonPageCancelEventArgs> Selecting;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (Selecting != null && e.TabPage is KryptonPage p)
            {
                var args = new KryptonPageCancelEventArgs(p, e.TabPageIndex);
                Selecting(this, args);
                e.Cancel = args.Cancel;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
