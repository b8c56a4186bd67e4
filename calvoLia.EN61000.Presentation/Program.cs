/*
 * Starts the application, keeps a splash screen up until the main form loads, and then runs the
 * message loop. Exceptions on the UI thread, and those thrown inside Main itself, both go to one
 * handler. That handler shows a dialog, which can email the exception and end the application.
 * Vendor picks which product name GetTitleText and GetProgamName return; SPS has no case there and
 * makes both throw.
 */
using System;
using System.Net.Mail;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace calvoLia.EN61000.Presentation
{
    internal static class Program
    {
        #region Const und Enum
        public enum EnumVendor
        {
            DALTALIX,
            TORDALOR,
            SPS
        }

        public static string ProgramNameDALTALIX = "CE-Test61k";
        public static string ProgramNameTORDALOR = "CE-Test61k";

        #endregion

        /// <summary>
        /// Holds the selected vendor; it starts at the enum default and Main sets it to DALTALIX.
        /// </summary>
        static EnumVendor _Vendor = default(EnumVendor);
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Subscribed before the try block, so UI-thread exceptions raised while the message
            // loop runs reach the error dialog; exceptions thrown directly in Main are routed to
            // the same handler by the catch below.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Set before any form is created, so every later call to GetTitleText or
                // GetProgamName sees DALTALIX.
                Vendor = EnumVendor.DALTALIX;

                SplashForm sp = new SplashForm();
                sp.Show();
                // Paints the splash now; without a message loop yet, Mono would not draw it at all.
                sp.Refresh();
                MainForm f = new MainForm(args);
                // Hiding on the main form's Load keeps the splash visible through MainForm's
                // constructor and until the form is first shown.
                f.Load += new EventHandler(delegate(object s, EventArgs e)
                {
                    sp.Hide();
                });
                Application.Run(f);

            }
            catch (Exception ex)
            {
                Application_ThreadException(null, new ThreadExceptionEventArgs(ex));
            }
        }

        public static EnumVendor Vendor
        {
            get { return _Vendor; }
            set { _Vendor = value; }
        }

        /// <summary>
        /// Wraps the vendor's name in bold markup, e.g. DALTALIX gives
        /// "&lt;b&gt;CE-Test61k&lt;/b&gt;"; SPS falls through to the default and throws.
        /// </summary>
        public static string GetTitleText()
        {
            string text = "";
            switch (Vendor)
            {
                case EnumVendor.DALTALIX:
                    text =string.Format("<b>{0}</b>",ProgramNameDALTALIX);
                    break;
                case EnumVendor.TORDALOR:
                    text = string.Format("<b>{0}</b>", ProgramNameTORDALOR);
                    break;
                default:
                    throw new Exception("Vendor not implemented: " + Vendor.ToString());
            }
            return text;
        }
        /// <summary>
        /// Returns the same names as GetTitleText but without markup, and throws for SPS in the
        /// same way.
        /// </summary>
        public static string GetProgamName()
        {
            string text = "";
            switch (Vendor)
            {
                case EnumVendor.DALTALIX:
                    text = ProgramNameDALTALIX ;
                    break;
                case EnumVendor.TORDALOR:
                    text = ProgramNameTORDALOR;
                    break;
                default:
                    throw new Exception("Vendor not implemented: " + Vendor.ToString());
            }
            return text;
        }
        

        /// <summary>
        /// Nothing happens unless the modal dialog returns OK; the email is then sent before a
        /// requested exit, so the report is attempted while the thread is still running.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            SendErrorForm f = new SendErrorForm(ex);
            DialogResult dialRes = f.ShowDialog();
            if (dialRes == DialogResult.OK)
            {
                if (f.SendErrorEMail)
                    SendErrorMessage(ex);
                if (f.QuitApplication)
                    Application.ExitThread();
            }

        }

        /// <summary>
        /// Every step of building and sending sits inside one try block with an empty catch, so no
        /// failure here propagates back into the exception handler.
        /// </summary>
        static void SendErrorMessage(Exception ex)
        {
            try
            {
                MailMessage message = new MailMessage();
                string from = Environment.UserName;
                try
                {
                    // The domain suffix is optional; if reading it throws, the sender display name
                    // is just the user name.
                    from += " - " + Environment.UserDomainName;
                }
                catch
                {
                }
                message.From = new MailAddress("MeasurementErrors@errorreports.example", from);
                message.To.Add(new MailAddress("MeasurementErrors@errorreports.example", "Error Report"));
                message.Body = ex.ToString();
                message.BodyEncoding = System.Text.Encoding.UTF8;
                message.IsBodyHtml = false;
                message.Subject = "Fehler in Messprogramm";
                try
                {
                    // Appending the exception text is guarded separately, so a failure there still
                    // leaves the fixed subject in place.
                    message.Subject += ": " + ex.Message;
                }
                catch
                {
                }
                SmtpClient client = new SmtpClient("smtp.errorreports.example");
                client.Credentials = new System.Net.NetworkCredential("MeasurementErrors@errorreports.example", "<SMTP_PASSWORD>");
                client.Send(message);
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Carries a tree selection and its full path; the constructor stores myFullPath as Path.
    /// </summary>
    public class NavigateTreeViewEventArgs : EventArgs
    {
        private string _Selection;
        private string _Path;

        public NavigateTreeViewEventArgs(string Selection, string myFullPath)
        {
            this.Selection = Selection;
            this.Path = myFullPath;
        }
        #region Properties
               public string Selection
        {
            get { return _Selection; }
            set { _Selection = value; }
        }

        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        #endregion
    }
}
