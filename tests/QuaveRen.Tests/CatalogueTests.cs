using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuaveRen.My;
using Xunit;

namespace QuaveRen.Tests
{
    // Jobs 28-32: the test catalogue (tree_master, addfrom, FrmTemplates, add_test, add_DR).
    public class CatalogueTests
    {
        [Fact]
        public void Explore()
        {
            var main = Ui.Main;
            Ui.Run(() => Ui.Call(main, "BarButtonItem1_ItemClick", null, null));
            var tree = MyProject.Forms.tree_master;
            Ui.Run(() =>
            {
                Console.WriteLine("visible " + tree.Visible + " mdi " + (tree.MdiParent != null) + " nodes " + tree.TreeList1.Nodes.Count);
                var bmp = new System.Drawing.Bitmap(main.Width, main.Height);
                main.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, main.Width, main.Height));
                bmp.Save("/tmp/jobsE/tree.png");
            });
        }
    }
}
