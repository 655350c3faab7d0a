/*
 * Stand-in for the VSTO ribbon (Microsoft.Office.Tools.Ribbon): the controls are plain objects
 * that the host window (Host.cs) draws as buttons; PerformClick raises Click as a user's click does.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.Office.Tools.Ribbon
{
    /// <summary>
    /// Plain control objects: RibbonBase holds tabs, tabs hold groups, groups hold items made by
    /// RibbonFactory, and Load fires only when OnLoad is called.
    /// </summary>
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : System.EventArgs
    {
    }

    public class RibbonUIEventArgs : System.EventArgs
    {
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            Tabs = new List<RibbonTab>();
        }

        public RibbonFactory Factory { get; private set; }

        public string Name { get; set; }

        public string RibbonType { get; set; }

        public List<RibbonTab> Tabs { get; private set; }

        public event RibbonUIEventHandler Load;

        internal void OnLoad()
        {
            if (Load != null)
            {
                Load(this, new RibbonUIEventArgs());
            }
        }
    }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }

        public RibbonButtonGroup CreateRibbonButtonGroup()
        {
            return new RibbonButtonGroup();
        }

        public RibbonComboBox CreateRibbonComboBox()
        {
            return new RibbonComboBox();
        }

        public RibbonGallery CreateRibbonGallery()
        {
            return new RibbonGallery();
        }

        public RibbonMenu CreateRibbonMenu()
        {
            return new RibbonMenu();
        }

        public RibbonSeparator CreateRibbonSeparator()
        {
            return new RibbonSeparator();
        }

        public RibbonLabel CreateRibbonLabel()
        {
            return new RibbonLabel();
        }
    }

    public class RibbonControl
    {
        public string Name { get; set; }

        public string Label { get; set; }

        public object Tag { get; set; }
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonTab()
        {
            Groups = new List<RibbonGroup>();
        }

        public List<RibbonGroup> Groups { get; private set; }
    }

    public class RibbonGroup : RibbonControl
    {
        public RibbonGroup()
        {
            Items = new List<RibbonControl>();
            Visible = true;
        }

        public List<RibbonControl> Items { get; private set; }

        public bool Visible { get; set; }
    }

    public class RibbonButtonGroup : RibbonControl
    {
        public RibbonButtonGroup()
        {
            Items = new List<RibbonControl>();
        }

        public List<RibbonControl> Items { get; private set; }
    }

    public class RibbonMenu : RibbonButtonGroup
    {
    }

    public class RibbonButton : RibbonControl
    {
        public string ScreenTip { get; set; }

        public Image Image { get; set; }

        public event RibbonControlEventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
            {
                Click(this, new RibbonControlEventArgs());
            }
        }
    }

    /// <summary>
    /// RibbonComboBox, RibbonGallery, RibbonSeparator and RibbonLabel carry only Name, Label and
    /// Tag here, unlike VSTO, whose combo box for one also has items and text.
    /// </summary>
    public class RibbonComboBox : RibbonControl
    {
    }

    public class RibbonGallery : RibbonControl
    {
    }

    public class RibbonSeparator : RibbonControl
    {
    }

    public class RibbonLabel : RibbonControl
    {
    }
}
