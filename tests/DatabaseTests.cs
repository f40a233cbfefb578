/*
 * Exercises the MySql connection panel against a live server: listing databases, connecting to
 * one, refusing a wrong password, creating a database, and writing and reloading its settings
 * through StepEditorHost. Each test gets a fresh panel docked in its own shown window and filled
 * from environment settings, with fallbacks when they are unset. xUnit disposes the window through
 * Dispose after each test. Ui.Dismiss gathers the messages the panel raises, so each click is
 * judged by the texts it showed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LpDatabase.DatabaseUI;
using Xunit;

namespace LpActionUI.Tests
{
    /// <summary>
    /// The MySQL connection panel against the MariaDB that .ci/run starts; LP_MYSQL_HOST,
    /// LP_MYSQL_PORT, LP_MYSQL_USER and LP_MYSQL_PASSWORD point at it.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// GetEnvironmentVariable returns null for an unset variable, and only then is the fallback
        /// used.
        /// </summary>
        private static string Setting(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

        private readonly Form _window = new Form();
        private readonly MySql _panel = new MySql();

        public DatabaseTests()
        {
            _window.ClientSize = new System.Drawing.Size(900, 480);
            _panel.Dock = DockStyle.Fill;
            _window.Controls.Add(_panel);
            _window.Show();
            _panel.mysqlHost.Text = Setting("LP_MYSQL_HOST", "localhost");
            _panel.mysqlPort.Text = Setting("LP_MYSQL_PORT", "3306");
            _panel.mysqlUser.Text = Setting("LP_MYSQL_USER", "lptest");
            _panel.mysqlPassword.Text = Setting("LP_MYSQL_PASSWORD", "lptest");
        }

        public void Dispose() => _window.Dispose();

        /// <summary>
        /// The optional answer is handed on to Ui.Dismiss to deal with dialogs such as NewDatabase;
        /// the result is the list of texts shown.
        /// </summary>
        private System.Collections.Generic.List<string> Click(string button, Func<Form, bool> answer = null) =>
            Ui.Dismiss(() => Ui.Click(_panel, button), answer);

        /// <summary>
        /// Lists databases through the test-connect button, which must report success in exactly
        /// one message, then reads the names it loaded into the combo.
        /// </summary>
        private string[] Databases()
        {
            Assert.StartsWith("成功连接", Assert.Single(Click("btnMysqlTestConnect")));
            return _panel.cbxMysqldatabaseList.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void ListsDatabasesThenConnectsToTheChosenOne()
        {
            string[] databases = Databases();
            Assert.Contains("mysql", databases);
            // The information_schema system schema is left out of the list, while mysql stays in
            // it.
            Assert.DoesNotContain("information_schema", databases);
            // Linking with no database chosen shows one message and leaves the panel unconnected.
            Assert.Single(Click("btnTestMysqlLinkToDatabase"));
            Assert.False(_panel.IsConnected);

            _panel.cbxMysqldatabaseList.SelectedItem = "mysql";
            Assert.StartsWith("成功连接到mysql", Assert.Single(Click("btnTestMysqlLinkToDatabase")));
            Assert.True(_panel.IsConnected);
            bool valid = false;
            // After a good link, ValidateInput passes without showing anything.
            Assert.Empty(Ui.Dismiss(() => valid = _panel.ValidateInput()));
            Assert.True(valid);
        }

        [Fact]
        public void WrongPasswordIsReportedAndRefusedAfterAGoodTest()
        {
            _panel.ckMysqlDirectInput.Checked = true;
            _panel.txtMysqlDatabaseName.Text = "mysql";
            // A first good link by typed name shows the settings work before the password is
            // changed.
            Assert.StartsWith("成功连接到mysql", Assert.Single(Click("btnTestMysqlLinkToDatabase")));
            _panel.mysqlPassword.Text = "wrong";
            Assert.Contains("错误", Assert.Single(Click("btnMysqlTestConnect")));
            // After the failed test the database list is empty.
            Assert.Empty(_panel.cbxMysqldatabaseList.Items);
            _panel.ckMysqlDirectInput.Checked = true;
            _panel.txtMysqlDatabaseName.Text = "mysql";
            Assert.Contains("错误", Assert.Single(Click("btnTestMysqlLinkToDatabase")));
            // The earlier good link does not carry over: linking again with the wrong password
            // fails, IsConnected is false, and ValidateInput refuses with one message.
            Assert.False(_panel.IsConnected);
            bool valid = true;
            Assert.Single(Ui.Dismiss(() => valid = _panel.ValidateInput()));
            Assert.False(valid);
        }

        [Fact]
        public void CreatesANewDatabaseAndSwitchesToItsName()
        {
            // The name contains a backtick, so creation is tried with a character that needs
            // quoting, and a random suffix keeps repeated runs from clashing.
            string name = "lp`test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Before any database list is loaded, the create button shows exactly one message.
            Assert.Single(Click("btnCreateNewMysql"));
            Databases();
            // The answer fills the NewDatabase dialog's name box and presses its accept button;
            // for any other form it returns false.
            var shown = Click("btnCreateNewMysql", form =>
            {
                if (!(form is NewDatabase))
                    return false;
                Ui.Field<TextBox>(form, "tbDatabase").Text = name;
                ((Button)form.AcceptButton).PerformClick();
                return true;
            });
            Assert.Equal("成功创建数据库" + name, Assert.Single(shown));
            // On success the panel switches to typed-name input holding the new name, and a fresh
            // listing contains it.
            Assert.True(_panel.ckMysqlDirectInput.Checked);
            Assert.Equal(name, _panel.txtMysqlDatabaseName.Text);
            Assert.Contains(name, Databases());

            var server = new Cylatra.Database.MySql(_panel.LinkStr);
            server.Open();
            // Backticks are doubled inside the quoted name so the drop removes exactly the
            // database created here.
            server.ExeSql("DROP DATABASE `" + name.Replace("`", "``") + "`");
            server.Close();

            // An empty server box stops at its message: no name is asked for.
            _panel.mysqlHost.Text = "";
            Assert.Equal(new[] { "数据库服务器和用户名不得为空！" }, Click("btnCreateNewMysql"));
        }

        [Fact]
        public void HostWritesTheSettingsAndLoadsThemAgain()
        {
            var output = new StringWriter();
            using (var host = new StepEditorHost(output))
            {
                host.Show();
                host.OpenPanel(StepEditorHost.Panels.Count);
                var panel = (MySql)host.Editor.Controls[0];
                panel.mysqlHost.Text = _panel.mysqlHost.Text;
                panel.mysqlPort.Text = _panel.mysqlPort.Text;
                panel.mysqlUser.Text = _panel.mysqlUser.Text;
                panel.mysqlPassword.Text = _panel.mysqlPassword.Text;
                panel.cbxDataBaseEncoding.SelectedItem = "utf8";
                panel.ckMysqlDirectInput.Checked = true;
                panel.txtMysqlDatabaseName.Text = "mysql";
                var ok = (Button)host.Editor.Controls[1];
                // Pressing OK before a successful link shows one message and writes nothing to the
                // output.
                Assert.Single(Ui.Dismiss(ok.PerformClick));
                Assert.Equal("", output.ToString());
                Ui.Dismiss(() => Ui.Click(panel, "btnTestMysqlLinkToDatabase"));
                // After a successful link, OK passes silently and the written XML holds the
                // database and encoding.
                Assert.Empty(Ui.Dismiss(ok.PerformClick));
                string xml = output.ToString().Trim();
                Assert.Contains("Database=\"mysql\"", xml);
                Assert.Contains("Encoding=\"utf8\"", xml);

                // Opening the panel again builds a new MySql panel that carries the written
                // settings and turns them back into the same XML.
                host.OpenPanel(StepEditorHost.Panels.Count);
                var reopened = (MySql)host.Editor.Controls[0];
                Assert.NotSame(panel, reopened);
                Assert.Equal(xml, reopened.ToXmlElement().OuterXml);
                Assert.True(reopened.ckMysqlDirectInput.Checked);
                Assert.Equal("utf8", reopened.cbxDataBaseEncoding.Text);
            }
        }
    }
}
