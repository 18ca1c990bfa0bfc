/*
 * Checks the program's startup folder through GARDENIASecurity without blocking the form and shows
 * the outcome. Loading the form creates the client, subscribes to its completion event and starts
 * the call, and the handler fills the status label and the answer box. Closing the form cancels
 * any pending call and disposes the client.
 */
using System;
using System.Windows.Forms;
using VeltaRio.Security;

namespace FenmeFen
{
    /// <summary>
    /// Help > Update now: asks the product's file-check service about the program's folder and
    /// shows its answer, one line per file, or the service's refusal.
    /// </summary>
    public partial class AECBuildingsUpdate : Form
    {
        private GARDENIASecurity objSecurity;

        public AECBuildingsUpdate()
        {
            InitializeComponent();
        }

        private void AECBuildingsUpdate_Load(object sender, EventArgs e)
        {
            lblStatus.Text = "Checking " + Application.StartupPath + " with the update service ...";
            objSecurity = new GARDENIASecurity();
            objSecurity.GARDENIAFileCheckCompleted += new GARDENIAFileCheckCompletedEventHandler(objSecurity_GARDENIAFileCheckCompleted);
            objSecurity.GARDENIAFileCheckAsync(Application.StartupPath);
        }

        private void objSecurity_GARDENIAFileCheckCompleted(object sender, GARDENIAFileCheckCompletedEventArgs e)
        {
            // The handler can still run after the form has closed. Cancelled is set when
            // CancelAsync was issued on close.
            if (this.IsDisposed || e.Cancelled) return;
            if (e.Error != null)
            {
                // A SoapException is a fault the service sent back; any other error is shown as
                // the service being unreachable.
                if (e.Error is System.Web.Services.Protocols.SoapException)
                    lblStatus.Text = "The update service refused the check";
                else
                    lblStatus.Text = "The update service could not be reached";
                txtAnswer.Text = e.Error.Message;
                return;
            }
            lblStatus.Text = "The update service's answer";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Each returned array becomes one line with its items joined by two spaces, so
            // {"a.dll", "1.2"} gives "a.dll  1.2". A null array gives an empty line and a null
            // result an empty box.
            if (e.Result != null)
                foreach (string[] file in e.Result)
                    sb.AppendLine(file == null ? "" : String.Join("  ", file));
            txtAnswer.Text = sb.ToString();
        }

        private void AECBuildingsUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stays null if the form closes before Load runs.
            if (objSecurity == null) return;
            objSecurity.CancelAsync(null);
            objSecurity.Dispose();
        }
    }
}
