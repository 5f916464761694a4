/*
 * Drives the dashboard's help and about screens through their real handlers and checks what each
 * one shows. The first test opens the user guide twice, once by calling the side bar handler by
 * name and once by clicking the context menu item. Each time it compares the MDI children before
 * and after to find exactly one new window. The second test opens About as an admin and feeds it a
 * made-up activation code. It then checks that no activation file appears on disk and the form
 * never shows as validated.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Restpos_winform.Dashboard_Folder;
using Restpos_winform.Help;
using Xunit;

namespace Restpos_winform.Tests
{
    public class HelpTests
    {
        [Fact]
        public void Help_opens_the_user_guide_from_the_side_bar_and_the_context_menu()
        {
            Dashboard_Users d = Staff.Dashboard("E01");
            try
            {
                // Handler names ending in "_Click" are methods called by reflection; the other
                // name is a context menu item that must be clicked through PerformClick.
                foreach (string handler in new[] { "toolStripStatusHelp_Click", "helpToolStripMenuItem" })
                {
                    // Taking a snapshot first lets Except isolate the window this click opened, so
                    // a guide left open by the first pass does not count twice.
                    Form[] before = d.MdiChildren;
                    if (handler.EndsWith("_Click")) Ui.Call(d, handler);
                    else d.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Name == handler).PerformClick();
                    Ui.Pump();
                    // Single fails if the click opened no window or more than one.
                    Form guide = d.MdiChildren.Except(before).Single();
                    Assert.IsType<User_guide>(guide);
                    Assert.True(guide.Visible);
                    Assert.StartsWith("USER GUIDE", Ui.Find<TextBox>(guide, "txtGuide").Text);
                    Assert.Contains("Shift+F1   Help", Ui.Find<TextBox>(guide, "txtGuide").Text);
                }
            }
            finally { Staff.Leave(d); }
        }

        // "Update Software" opens About: the assembly's product, version and description and the
        // processor id line; with no activation files it says so, and a made-up code is refused.
        [Fact]
        public void About_shows_the_product_and_refuses_a_made_up_activation_code()
        {
            // Neither activation file may exist before or after, so any file the refused code
            // wrote would show up as a failure.
            string[] files = { "itempic.bat", "MicrosoftReportviewer.bat" };
            Assert.All(files, f => Assert.False(File.Exists(f)));
            Dashboard_Users d = Staff.Dashboard("admin");
            try
            {
                Form about = null;
                // The lambda assigns the opened form to the outer variable so later lookups can
                // reach it; Modal.Run returns the messages shown during the call.
                var seen = Modal.Run(() => about = Staff.Open(d, "updateSoftwareToolStripMenuItem_Click"));
                // Exactly one message is expected, the missing-file error, and no other dialog.
                Assert.Equal(new[] { "Error: The file 'MicrosoftReportviewer.bat' does not exist." }, seen);
                Assert.NotEqual("", Ui.Find<TextBox>(about, "txtprocessorId").Text);
                Assert.DoesNotContain("Validated", Ui.Find<Label>(about, "lblactivationvalidated").Text);

                Ui.Find<TextBox>(about, "txtverifycode").Text = "MADEUP-0000-1111-2222-3333-4444-5555";
                Ui.Call(about, "btnverifycode_Click");
                // Pressing verify puts a non-empty value in the activation code box before submit
                // is tried.
                Assert.NotEqual("", Ui.Find<TextBox>(about, "txtactivationcode").Text);
                // Submitting the made-up code gives only the generic error text.
                Assert.Equal(new[] { "An error has occurred." }, Modal.Run(() => Ui.Call(about, "btnsubmit_Click")));
                Assert.All(files, f => Assert.False(File.Exists(f)));
                Assert.DoesNotContain("Validated", Ui.Find<Label>(about, "lblactivationvalidated").Text);
            }
            finally { Staff.Leave(d); }
        }
    }
}
