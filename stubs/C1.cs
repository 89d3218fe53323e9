// Stand-in for the ComponentOne C1 controls (C1Input, C1Ribbon, C1Command) that FormMain uses:
// a small working replacement on the Windows Forms controls, with only the members that its designer calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1Button : Button
    {
    }
}

namespace C1.Win.C1Ribbon
{
    /// <summary>
    /// Status bar docked at the bottom: left pane items on the left, right pane items on the right.
    /// </summary>
    public class C1StatusBar : StatusStrip, ISupportInitialize
    {
        private RibbonItemCollection leftPaneItems;
        private RibbonItemCollection rightPaneItems;

        public C1StatusBar()
        {
            ToolStripStatusLabel lblSpring = new ToolStripStatusLabel();
            lblSpring.Spring = true;
            Items.Add(lblSpring);

            leftPaneItems = new RibbonItemCollection(Items, lblSpring);
            rightPaneItems = new RibbonItemCollection(Items, null);
        }

        public RibbonItemCollection LeftPaneItems
        {
            get { return leftPaneItems; }
        }

        public RibbonItemCollection RightPaneItems
        {
            get { return rightPaneItems; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Adds items to a pane: before the spring label (left pane) or at the end (right pane).
    /// </summary>
    public class RibbonItemCollection
    {
        private ToolStripItemCollection items;
        private ToolStripItem itemAfter;

        public RibbonItemCollection(ToolStripItemCollection items, ToolStripItem itemAfter)
        {
            this.items = items;
            this.itemAfter = itemAfter;
        }

        public void Add(ToolStripItem item)
        {
            items.Insert(itemAfter == null ? items.Count : items.IndexOf(itemAfter), item);
        }
    }

    public class RibbonLabel : ToolStripStatusLabel
    {
    }

    public class RibbonSeparator : ToolStripSeparator
    {
    }
}

namespace C1.Win.C1Command
{
    public enum TabStyleEnum
    {
        Office2007
    }

    public enum VisualStyle
    {
        Office2007Blue
    }

    public class C1DockingTab : TabControl, ISupportInitialize
    {
        public int TabsSpacing { get; set; }

        public TabStyleEnum TabStyle { get; set; }

        public VisualStyle VisualStyle { get; set; }

        public VisualStyle VisualStyleBase { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class C1DockingTabPage : TabPage
    {
    }
}
