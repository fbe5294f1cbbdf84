// Stand-in for the DevExpress tab control (a vendor UI library no registry here serves),
// a System.Windows.Forms TabControl with only the members the chooser's windows use.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
