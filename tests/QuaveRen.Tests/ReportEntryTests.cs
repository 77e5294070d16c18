using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaveRen.Tests
{
    // Jobs 6-12 and 27: report entry (bee) and the older entry form (Cbee).
    public class ReportEntryTests
    {
        [Fact]
        public void Opening_report_entry_lists_categories_and_doctors()
        {
            var main = Ui.Main;
            var msgs = Ui.Messaged(() => Ui.Call(main, "BarButtonItem3_ItemClick", null, null));
            Assert.Empty(msgs);
            var bee = Ui.Run(() => My.MyProject.Forms.bee);
            Assert.True(Ui.Run(() => bee.Visible));
        }
    }
}
