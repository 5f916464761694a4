using System.Windows.Forms;
using Xunit;

namespace Restpos_winform.Tests
{
    [Collection("0 Start")]
    public class StartTests
    {
        // Program.Main runs Application.Run(new Login()); the test shows the same form.
        [Fact]
        public void Start_shows_Login()
        {
            Login login = new Login();
            login.Show();
            Application.DoEvents();

            Assert.True(login.Visible);
            Assert.Equal("Login", login.Text);
            foreach (string name in new[] { "txtusername", "txtpassword", "cmbterminal", "btnLogin", "lnkDatabaseSetup" })
            {
                Control[] found = login.Controls.Find(name, true);
                Assert.Single(found);
                Assert.True(found[0].Visible, name + " is visible");
            }

            // Hidden and disposed, not closed: closing Login ends the program.
            login.Hide();
            login.Dispose();
        }
    }
}
