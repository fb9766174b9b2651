// Stand-in for the DevComponents AdvTree control (see DotNetBar.cs): a WinForms TreeView whose
// nodes a user selects; the members it adds only keep their value.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Modern }

    public class NodeConnector { }

    public class AdvTree : TreeView, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public bool ColumnsVisible { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }
        public int ExpandWidth { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
