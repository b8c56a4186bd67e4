/*
 * Two WinForms tests with no analyser. The first enters keys into the licence dialog and checks
 * that it refuses them. The second calls Program's private thread-exception handler by reflection
 * and reads the message shown by the SendErrorForm it opens.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using calvoLia.EN61000.Presentation;
using Xunit;

namespace calvoLia.EN61000.Tests
{
    public class PresentationShellTests
    {
        [Fact]
        public void LicenseDialogRefusesAMadeUpKeyAndAnEmptyField()
        {
            // A key in a plausible format and an empty field must both produce the same refusal.
            foreach (string key in new[] { "7A1B2-C3D4E-F5061-72839-4A5B6C7D8E", "" })
            {
                using (LicenseForm form = new LicenseForm())
                {
                    form.Show();
                    // Pending messages are processed so the shown form has finished loading before
                    // the test types into it.
                    Application.DoEvents();
                    form.txtLicenseKey.Text = key;
                    form.btnCheck.PerformClick();

                    Assert.True(form.lblValid.Visible);
                    Assert.Equal("License Key is not valid!", form.lblValid.Text);
                    Assert.False(form.btnRestart.Visible);
                }
            }
        }

        [Fact]
        public void AnErrorReachingProgramsHandlerShowsSendErrorFormWithItsMessage()
        {
            MethodInfo handler = typeof(LicenseForm).Assembly.GetType("calvoLia.EN61000.Presentation.Program")
                .GetMethod("Application_ThreadException", BindingFlags.Static | BindingFlags.NonPublic);
            string shown = null;
            // The assert after Invoke relies on the handler blocking while SendErrorForm is open.
            // The timer ticks inside that form's message loop, reads the label and closes the form
            // so that Invoke can return.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is SendErrorForm)
                    {
                        t.Stop();
                        shown = f.Controls.Find("lblMessage", true)[0].Text;
                        f.Close();
                        return;
                    }
                }
            };
            t.Start();

            handler.Invoke(null, new object[] { null, new ThreadExceptionEventArgs(new InvalidOperationException("Analyser not answering")) });

            Assert.Equal("Analyser not answering", shown);
        }
    }
}
