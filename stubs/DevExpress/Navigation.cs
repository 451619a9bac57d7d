// Stand-in for the DevExpress tab control, accordion and progress panel: a TabControl, a column of
// buttons that raise the elements' Click, and a label.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum ImageLayoutMode { Default, AdjustSize, Stretch }

    public class AccordionItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class AccordionAppearance
    {
        public AccordionItemAppearance Item { get; } = new AccordionItemAppearance();
    }

    public class ContextButtonsOptions
    {
        public Color TopPanelColor { get; set; }
        public Color BottomPanelColor { get; set; }
        public Color CenterPanelColor { get; set; }
        public Color NearPanelColor { get; set; }
        public Color FarPanelColor { get; set; }
        public Padding TopPanelPadding { get; set; }
        public Padding BottomPanelPadding { get; set; }
        public Padding NearPanelPadding { get; set; }
        public Padding FarPanelPadding { get; set; }
    }

    public class AccordionControlElement : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Expanded { get; set; }
        public bool HeaderVisible { get; set; } = true;
        public ElementStyle Style { get; set; }
        public ImageLayoutMode ImageLayoutMode { get; set; }
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A column of buttons, one for each item element, that raise its Click.</summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public AccordionAppearance Appearance { get; } = new AccordionAppearance();
        public ContextButtonsOptions ContextButtonsOptions { get; } = new ContextButtonsOptions();
        public int ItemHeight { get; set; } = 32;
        public bool ShowGroupExpandButtons { get; set; }

        static IEnumerable<AccordionControlElement> Items(IEnumerable<AccordionControlElement> elements) =>
            elements.SelectMany(e => e.Style == ElementStyle.Item ? new[] { e } : Items(e.Elements));

        public void BeginInit() { }

        /// <summary>
        /// Only item elements get buttons: groups are flattened away with no header, and Expanded
        /// and HeaderVisible have no effect. DevExpress instead shows each group as a header that
        /// expands and collapses.
        /// </summary>
        public void EndInit()
        {
            Controls.Clear();
            foreach (var element in Items(Elements).Reverse())
            {
                var button = new Button { Text = element.Text, Dock = DockStyle.Top, Height = ItemHeight, TextAlign = ContentAlignment.MiddleLeft, Name = element.Name };
                button.Click += (s, e) => element.PerformClick();
                Controls.Add(button);
            }
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Label
    {
        /// <summary>
        /// Description is stored but never shown, unlike DevExpress, whose panel draws it under its
        /// caption.
        /// </summary>
        public ProgressPanel() { TextAlign = ContentAlignment.MiddleCenter; Text = "Loading..."; }
        public string Description { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
    }
}
