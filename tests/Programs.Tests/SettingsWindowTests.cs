using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppBase;
using VeldariaSync;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// The settings window (VeldariaSyncApp.exe) built as its Main builds it, its buttons' handlers
    /// run as a click runs them, each message box they show read and closed. Needs an X display
    /// (xvfb-run).
    /// </summary>
    [Collection("StandIns")]
    public class SettingsWindowTests
    {
        static SettingsWindowTests()
        {
            // The window's resources are read through System.Resources.Extensions, which the exe's
            // own config redirects to the copy beside it; a test run has no such config.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => e.Name.StartsWith("System.Resources.Extensions,")
                ? Assembly.LoadFrom(Path.Combine(StandIns.Here, "System.Resources.Extensions.dll")) : null;
        }

        private static void Set(Form window, string textBox, string text)
        {
            ((Control)window.GetType().GetField(textBox, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window)).Text = text;
        }

        /// <summary>Runs a button's handler; returns the text of each message box it showed, answered OK.</summary>
        private static List<string> Click(Form window, string handler)
        {
            List<string> shown = new List<string>();
            using (Timer answer = new Timer { Interval = 100 })
            {
                answer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.DialogResult = DialogResult.OK;
                    }
                };
                answer.Start();
                window.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });
            }
            return shown;
        }

        [Fact]
        public void DatabaseConnection_SaveWritesLocalDbAndCheckReadsTheLogThroughIt()
        {
            Assert.True(StandIns.Ready);
            using (frmVeldaRiaync window = new frmVeldaRiaync())
            {
                Set(window, "txtConServer", StandIns.SqlServerAddress);
                Set(window, "txtConDatabase", "VeldariaSync");
                Set(window, "txtConUid", "sa");
                Set(window, "txtConPassword", "x");
                Set(window, "txtConTrusted", "no");
                Set(window, "txtConTimeout", "5");

                Assert.Equal(new[] { "Success" }, Click(window, "butConUpdateNow_Click"));
                Assert.Equal("UID=sa;PASSWORD=x;SERVER=" + StandIns.SqlServerAddress + ";TRUSTED_CONNECTION=no;DATABASE=VeldariaSync;CONNECTION TIMEOUT=5",
                    new clsAppBase().readRegKey("LocalDb"));
                Assert.Equal(new[] { "Success" }, Click(window, "butConCheck_Click"));

                // Nothing listens on port 1: the check reports the connection error.
                Set(window, "txtConServer", "127.0.0.1,1");
                Assert.StartsWith("Error: ", Assert.Single(Click(window, "butConCheck_Click")));
            }
        }

        [Fact]
        public void CmsTestWindow_BookToursSendsEachExtrasOwnCustomerCount()
        {
            using (CMSTest.Form1 window = new CMSTest.Form1())
            {
                Set(window, "txtServerAddress", "http://127.0.0.1:" + StandIns.Port("CMS_PORT", "18004") + "/cms");
                Set(window, "comboBoxCQuantityExtraOne", "1");
                Set(window, "comboBoxCQuantityExtraTwo", "3");
                Click(window, "button4_Click");
                string request = ((Control)window.GetType().GetField("txtRequest", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window)).Text;
                Assert.Equal(new[] { "1", "3" }, System.Text.RegularExpressions.Regex.Matches(request, "CustomerCount [^>]*Quantity=\"(\\d)\"").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray());
            }
        }

        [Fact]
        public void CmsTestWindow_CreateReservationIsSentWithTheAdditionalAmountLeftEmpty()
        {
            using (CMSTest.Form1 window = new CMSTest.Form1())
            {
                Set(window, "txtServerAddress", "http://127.0.0.1:" + StandIns.Port("CMS_PORT", "18004") + "/cms");
                Set(window, "txtAmountResvAdditional", "");
                Click(window, "btnCreateReservation_Click");
                Assert.Contains("<Success", ((Control)window.GetType().GetField("txtResponse", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window)).Text);
            }
        }
    }
}
