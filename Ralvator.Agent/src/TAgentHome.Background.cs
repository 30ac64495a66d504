/*
 * The main window's partial class handles menu, tray and option events, and runs three endless
 * BackgroundWorker loops. One fetches the TacsManager singleton every minute. One imports .txt and
 * .csv files from a configured folder through TxtToMdbV6 every 30 seconds. One syncs files with an
 * FTP server every five minutes. Each loop reads its USER settings from ConfXmlAgent on every
 * pass, so a changed flag takes effect on the next cycle. Files that have been transferred get an
 * "Old_" prefix, and the filters then skip them on later passes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;   
using System.IO;
using Ralvator.Agent.Properties;

using System.Data.SqlClient;
namespace Ralvator.Agent
{
    public partial class TAgentHome : Form
    {
        /// <summary>
        /// Shows the version dialog centred and modal, so the dispose step runs only after the user
        /// closes it.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            VersionInfo x = new VersionInfo();
            x.StartPosition = FormStartPosition.CenterScreen;
            x.ShowDialog();
            x.Dispose();
            x.Close();
            x = null;
        }

        /// <summary>
        /// A new file in the watched folder brings the window back the same way a tray double-click
        /// does: it is shown, put back in the taskbar and its tree is fully expanded.
        /// </summary>
        private void fileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {
            this.Show();
            ShowInTaskbar = true;
            treeView1.ExpandAll();
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            ShowInTaskbar = true;
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Only the exact value "F" hides a menu group, so any other value, including an empty one,
        /// leaves the items visible.
        /// </summary>
        private void TAgentHome_Load(object sender, EventArgs e)
        {
            Core.ConfXmlAgent xmlAgent = new Core.ConfXmlAgent();
            string Broker = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "EBillBroker", "Broker");
            string Recpt = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "EBillBroker", "Recpt");
            string Cntt = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "EBillBroker", "Cntt");
            // Both pickers reject dates more than six days back; for example, if today is the
            // 10th, the earliest selectable day is the 4th.
            dateTimePicker1.MinDate = DateTime.Today.AddDays(-6);
            dateTimePicker2.MinDate = DateTime.Today.AddDays(-6);
            if (Broker == "F")
            {
                MenuItem_N_TaxTT.Visible = false;
                MenuItem_O_TaxTT.Visible = false;
            }
            if (Recpt == "F")
            {
                MenuItem_N_ReceiptSS.Visible = false;
                MenuItem_O_ReceiptSS.Visible = false;
                MenuItem_N_ReceiptRR.Visible = false;
                MenuItem_O_ReceiptRR.Visible = false;
            }
            
            // The three title labels share one RGB blue.
            lbDownLoad.ForeColor = System.Drawing.Color.FromArgb(38, 101, 179);
            lbIssueTitle.ForeColor = System.Drawing.Color.FromArgb(38, 101, 179);
            lbNewTitle.ForeColor = System.Drawing.Color.FromArgb(38, 101, 179);
            Activate();
        }

        private void MenuItem_DataFormSet_Click(object sender, EventArgs e)
        {
            ExcelSet xlx = new ExcelSet();
            xlx.ShowDialog();
            xlx.Dispose();
            xlx = null;
        }

        private void MenuItem_Noti_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 저장경로 변경시 살리는 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnDB_CheckedChanged(object sender, EventArgs e)
        {
            // The save-location button is usable only while the DB option is unchecked.
            btnSaveLocation.Enabled = !rbtnDB.Checked;
        }

        private void rbtDown_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the download option clears any previously chosen path.
            tbxSaveLocation.Text = "";
        }
        #region 사용안하는 쓰레드 런쳐
        /// <summary>
        /// Brings the three workers in line with the config flags: each worker whose flag is "T" is
        /// started, and each other worker is asked to cancel. The IsBusy checks matter because
        /// RunWorkerAsync throws InvalidOperationException on a worker that is already running.
        /// </summary>
        private void threadRunner_Agent()
        {

            Core.ConfXmlAgent xmlAgent = new Core.ConfXmlAgent();
            string Autodow = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "AutoDownload", "AutoDownloadUse");
            string AutoUp = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "AutoUpload", "AutoUploadUse");
            string AutoUpUse = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "AutoUpload", "FileUpLoad");
            string FtpUse = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "AutoFtp");

            // The checker worker runs when either auto flag is "T", and each status LED shows its
            // own flag separately.
            if (Autodow == "T" || AutoUp == "T")
            {
                if (Autodow == "T") { this.toolStripStateReceive.Image = global::Ralvator.Agent.Properties.Resources.OnOff; }
                else { this.toolStripStateReceive.Image = global::Ralvator.Agent.Properties.Resources.LedOff; }

                if (AutoUp == "T") { this.toolStripStateSend.Image = global::Ralvator.Agent.Properties.Resources.OnOff; }
                else { this.toolStripStateSend.Image = global::Ralvator.Agent.Properties.Resources.LedOff; }
                if (!this.bkwTACSChecker.IsBusy) { this.bkwTACSChecker.RunWorkerAsync(); }


            }
            else
            {
                this.toolStripStateReceive.Image = global::Ralvator.Agent.Properties.Resources.LedOff;
                this.toolStripStateSend.Image = global::Ralvator.Agent.Properties.Resources.LedOff;
                if (this.bkwTACSChecker.IsBusy) { this.bkwTACSChecker.CancelAsync(); }
            }
            // The file loader needs both AutoUploadUse and FileUpLoad set to "T".
            if (AutoUp == "T" && AutoUpUse == "T")
            {
                if (!this.bkwFileLoad.IsBusy) { this.bkwFileLoad.RunWorkerAsync(); }

            }
            else
            {
                if (this.bkwFileLoad.IsBusy) { this.bkwFileLoad.CancelAsync(); }
            }
            // FTP has its own flag and status icon, independent of the upload and download flags.
            if (FtpUse == "T")
            {
                toolStripStatusFTP.Image = global::Ralvator.Agent.Properties.Resources.OnOff;
                if (!this.bkwFtp.IsBusy) { this.bkwFtp.RunWorkerAsync(); }
            }
            else
            {
                toolStripStatusFTP.Image = global::Ralvator.Agent.Properties.Resources.LedOff;
                if (this.bkwFtp.IsBusy) { this.bkwFtp.CancelAsync(); }
            }

        }
        #endregion

        /// <summary>
        /// Fetches the singleton once a minute, and the loop has no exit, so the worker stays busy
        /// for the life of the process.
        /// </summary>
        private void bkwTACSChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {

                TacsManager.SingleTonTacs m = TacsManager.SingleTonTacs.getInstance();
                Thread.Sleep(60000);
            }
        }

        /// <summary>
        /// Passes are 30 seconds apart, plus a 5 second pause after each file imported within a
        /// pass.
        /// </summary>
        private void bkwFileLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                User_GetFiletoMdb(bkwFileLoad);
                Thread.Sleep(30000);
            }
            
        }

        /// <summary>
        /// 300000 ms gives one FTP sync every five minutes.
        /// </summary>
        private void bkwFtp_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                User_GetFtpFiles(bkwFtp);
                Thread.Sleep(300000);
            }
        }

        /// <summary>
        /// Called from the worker thread; the parameter lets the import and the error handler
        /// report text back to the UI through ReportProgress.
        /// </summary>
        private void User_GetFiletoMdb(BackgroundWorker bkwFileLoad)
        {
            Core.ConfXmlAgent xmlAgent = new Core.ConfXmlAgent();
            string Autoup = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "AutoUpload", "FileUpLoad");
            string Path = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "AutoUpload", "FileUpLoadPath");
            string Option = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "AutoUpload", "FileUpLoadOption");
            string DateOp = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "AutoUpload", "FileUpLoadName");

            if (Autoup == "T")
            {
                // Creating the folder first keeps GetFiles from throwing on a missing path.
                if (!Directory.Exists(Path)) { Directory.CreateDirectory(Path); }
                string[] Files = Directory.GetFiles(Path);
                foreach (string fileName in Files)
                {
                    // The tests run on the full upper-cased path as substrings, so
                    // "C:\In\sale.csv" is imported while "C:\In\Old_sale.csv" is skipped, and so
                    // is any file whose folder name contains "OLD_".
                    if (fileName.ToUpper().IndexOf("OLD_") < 0 && fileName.ToUpper().IndexOf(".LOG") < 0)
                    {
                        if (fileName.ToUpper().IndexOf(".TXT") >= 0 || fileName.ToUpper().IndexOf(".CSV") >= 0)
                        {
                            Ralvator.Agent.Dll.Core.TxtToMdbV6 TT = null;
                            try
                            {
                                TT = new Ralvator.Agent.Dll.Core.TxtToMdbV6();
                                TT.TxtImportToMdb(fileName, "SaleEBill", bkwFileLoad, true, true, DateOp);
                                if (TT != null) { TT = null; }
                                Thread.Sleep(5000);
                            }
                            catch (Exception ex)
                            {
                                // An import failure is shown as status text, and the loop goes on
                                // to the next file.
                                bkwFileLoad.ReportProgress(0, ex.Message);
                            }
                            finally
                            {
                                if (TT != null) { TT = null; }
                            }
                        }
                    }
                }
            }
        }
        private void bkwFileLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so it can set the label; UserState must be a string or the
            // cast throws.
            StatusLabel.Text = (string)e.UserState;
        }
        private void User_GetFtpFiles(BackgroundWorker bkwFtp)
        {
            Core.ConfXmlAgent xmlAgent = new Core.ConfXmlAgent();
            string FtpUse = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "AutoFtp");
            // Returns without connecting unless the AutoFtp flag is "T".
            if (FtpUse != "T") { return; }
            string ftpServerIP = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "Address");
            string port = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "Port");
            string username = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "UserName");
            string password = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "UserPass");
            string Down_S = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "Down_Server");
            string Up_S = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "Up_Server");
            string Down_L = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "Down_Local");
            string Up_L = xmlAgent.confRead(Core.ConfXmlAgent.ConfType.USER, "FtpSet", "Up_Local");

            Core.FtpClient ftp = null;
            try
            {
                // A non-numeric port makes int.Parse throw, and the outer catch then skips the
                // whole pass.
                ftp = new Core.FtpClient(ftpServerIP, username, password, 1000, int.Parse(port));
                ftp.Login();
                ftp.ChangeDir(Down_S);
                foreach (string file in ftp.GetFileList())
                {
                    try
                    {
                        // Server names containing "Old_" or ".log" are skipped, as are the ".."
                        // entries a listing can include.
                        if (file.ToUpper().IndexOf("OLD_") < 0 && file.ToUpper().IndexOf(".LOG") < 0 && file.ToUpper().IndexOf("..") < 0)
                        {
                            ftp.Download("/" + Down_S + "/" + file, Down_L + "\\" + file);
                            // Renaming after the download keeps the next pass from fetching the
                            // file again. If the download fails, the file keeps its name and is
                            // retried; if only the rename fails, it is downloaded again.
                            ftp.RenameFile("/" + Down_S + "/" + file, "/" + Down_S + "/Old_" + file, true);
                        }
                    }
                    catch { }
                }

                // Goes back to the parent directory before entering the upload folder.
                ftp.ChangeDir("..");
                ftp.ChangeDir(Up_S);
                // GetFiles returns full local paths, and only .txt files without "Old_" or ".log"
                // are uploaded.
                foreach (string file in Directory.GetFiles(Up_L))
                {
                    if (file.ToUpper().IndexOf("OLD_") < 0 && file.ToUpper().IndexOf(".LOG") < 0 && file.ToUpper().IndexOf(".TXT") >= 0)
                    {
                        try
                        {
                            ftp.Upload(file);
                            FileInfo fi = new FileInfo(file);
                            // The local file is renamed with "Old_" in its own folder so it is not
                            // sent again. If that name already exists, MoveTo throws, the error is
                            // swallowed, and the file is uploaded again next pass.
                            fi.MoveTo(fi.DirectoryName + "\\Old_" + fi.Name);
                        }
                        catch { }
                    }
                }

                ftp.Close();
            }
            catch
            {
                // A failure in login, directory change or listing ends the pass; the connection is
                // closed and any error from Close is ignored.
                if (ftp != null) { try { ftp.Close(); } catch { } }
            }
        }





        #region [BackGorud]
        private void bkwFileLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bkwFtp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bkwTACSChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void picButton_MouseEnter(object sender, EventArgs e)
        {
            // Hovering swaps in the highlighted notice-button image, and leaving the button
            // restores the normal one.
            picButton.Image = global::Ralvator.Agent.Properties.Resources.공지사항버튼ov;
        }

        private void picButton_MouseLeave(object sender, EventArgs e)
        {
            picButton.Image = global::Ralvator.Agent.Properties.Resources.공지사항버튼;
        }



        private void bkwCommand_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }


        #endregion

        /// <summary>
        /// KillTACSPID runs before the components are released, on both disposing and finalizer
        /// paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Ralvator.Agent.TacsManager.SingleTonTacs.KillTACSPID();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
