/*
 * Opens the main form once and checks its startup state: it is visible and registered as
 * BodyForm.MainForm, the main TabControl holds 42 pages, and the menu search box lists every tab
 * caption in tab order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithAllTabsAndSearchBox()
        {
            FormRunner.WithForm(form =>
            {
                Assert.True(form.Visible);
                Assert.Same(form, BodyForm.MainForm);
                // The count covers every tab page added to MainTabPage, including ones that may be
                // hidden from view.
                Assert.Equal(42, form.Get<TabControl>("MainTabPage").TabPages.Count);
                var captions = form.Get<TabControl>("MainTabPage").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
                // Comparing arrays checks both membership and order, so the search list must be
                // built by walking the tabs in order.
                Assert.Equal(captions, form.Get<ToolStripComboBox>("MenuSearchTextBox").Items.Cast<string>().ToArray());
                Assert.Contains("WORD转PDF", captions);
            });
        }
    }
}
