/*
 * Dialog that sets whether the agent sends documents by hand or on a schedule. For scheduled
 * sending it also sets the schedule mode, the document codes for new issue, cancel-and-reissue and
 * cancel runs, and an optional Access file source. On load it reads the AutoUpload section through
 * ConfXmlAgent, shifts stored times forward by _GMT_HOUR and fills the controls. Checkbox names
 * without their three-letter prefix are the codes kept in the comma-separated UploadData and
 * UpLoadTrans values. On OK it validates the mode, shifts the times back, writes one DataTable row
 * (plus an EBillDB row when file sending is on) and calls SocketTran.Tran before closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using System.Configuration;
using System.Diagnostics;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    public partial class AutoTranSet : Form
    {
        /// <summary>
        /// Hours between the time the user picks and the time stored in config. btnOK subtracts it
        /// before saving and Load adds it back, so a stored value is the picked time minus 9 hours
        /// and can fall on the previous date.
        /// </summary>
        public int _GMT_HOUR = 9;

        public AutoTranSet()
        {

  
           InitializeComponent();

            // Both hour lists hold 24 items, "00 시" to "23 시". An item's index equals its hour,
            // btnOK parses an item's first two characters as HH, and Load finds an item by its
            // full text.
            combxHour.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                combxHour.Items.Add(i.ToString().PadLeft(2, '0') + " 시");
            }

            combxHour2.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                combxHour2.Items.Add(i.ToString().PadLeft(2, '0') + " 시");
            }
            // Only combxHour2 gets a default selection. combxHour stays at -1 until a mode is
            // picked, and btnOK checks for that in minute mode.
            combxHour2.SelectedIndex = 0;

            
        }

    



        /// <summary>
        /// Fills the controls from saved settings. Only an AutoUploadUse of "T" loads the schedule,
        /// the document codes and the file options. "F" selects manual sending, and any other value
        /// leaves both sending radios unchecked.
        /// </summary>
        private void AutoTranSet_Load(object sender, EventArgs e)
        {
            
            // Every read below goes to the AutoUpload section of Cert_Info, and an empty string is
            // handled as a missing value.
            ConfXmlAgent cTagXml = new ConfXmlAgent();
            string AutoUploadUse = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "AutoUploadUse");
            if (AutoUploadUse == "F")
            {
                this.rbtnManual.Checked = true;
            }
            else if (AutoUploadUse == "T")
            {
                // rbtnManual starts unchecked, so checking rbtnAuto raises no
                // rbtnManual_CheckedChanged here and the tabs keep their designer enabled state.
                this.rbtnAuto.Checked = true;

                DateTime dt;
                string temp;
                string tempValue;
                tempValue = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "TimeSet");

                // A TimeSet value outside the four cases leaves all four mode radios unchecked,
                // and btnOK refuses to save until one is chosen.
                switch (tempValue)
                {
                    case "MINUTE":
                        // Rebuilds "yyyy/MM/dd_H:m:01" from the eight-digit StartDate, with
                        // slashes inserted at index 4 and then 7, and from StartTime and StartMin,
                        // using "00" for an empty part. Seconds are fixed at 01, as btnOK writes
                        // them.
                        temp = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Insert(4, "/").Insert(7, "/") + "_"
                             + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartTime") == "" ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartTime")) + ":"
                             + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin") == ""   ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin")) + ":01";
                        // StartTime and StartMin are saved as plain integers, so one-digit values
                        // need a leading zero before ParseExact. Example: StartTime "5" and
                        // StartMin "7" give "_5:7:01"; this step makes "_05:7:01" and the minute
                        // step below makes "_05:07:01".
                        if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "0" + temp.Substring(temp.IndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "00" + temp.Substring(temp.IndexOf(":"));
                        }
                        // Same padding for the minute, which sits between the first and the last
                        // colon.
                        if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "0" + temp.Substring(temp.LastIndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "00" + temp.Substring(temp.LastIndexOf(":"));
                        }

                        // Example of the round trip: a stored 23:05 on the previous date plus 9
                        // hours gives 08:05 on the picked date, the time the user chose before
                        // saving.
                        dt = DateTime.ParseExact(temp, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        dt = dt.AddHours(_GMT_HOUR);

                        this.rbtnMin.Checked = true;
                        // checkItemSet resets combxHour to index 0, so it must run before the
                        // loaded hour is selected below, or the saved hour would be overwritten.
                        checkItemSet(rbtnMin);
                        // The picker is only set when StartDate is not blank. The "yyyyMMdd" text
                        // with dashes inserted parses as that date at midnight.
                        if (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Trim().Length > 0)
                        {
                            this.dTPicStartDate.Value = DateTime.Parse(dt.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));
                        }

                        string strHour;
                        // dt.Hour has no leading zero, so hours 0 to 9 get one to match the item
                        // text. FindString returns -1 when nothing matches, which leaves no item
                        // selected.
                        if (dt.Hour.ToString().Length == 1)
                        {
                            strHour = "0" + dt.Hour.ToString();
                        }
                        else
                        {
                            strHour = dt.Hour.ToString();
                        }

                        this.combxHour.SelectedIndex = combxHour.FindString(strHour + " 시", 0);
                        this.tbxStartMin.Value = int.Parse(dt.Minute.ToString());

                        // Min is the repeat interval that btnOK writes as a padded string;
                        // int.Parse accepts the leading zero.
                        this.tbxRepeatMin.Value = int.Parse(cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "Min"));
                        break;
                    // TIME reads its hour from Time rather than StartTime and restores only the
                    // date. The stored hour and minute are not shown, because hourly mode hides
                    // the hour and minute inputs.
                    case "TIME":
                        temp = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Insert(4, "/").Insert(7, "/") + "_"
                             + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "Time") == "" ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "Time")) + ":"
                             + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin")  == "" ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin")) + ":01";

                        if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "0" + temp.Substring(temp.IndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "00" + temp.Substring(temp.IndexOf(":"));
                        }
                        if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "0" + temp.Substring(temp.LastIndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "00" + temp.Substring(temp.LastIndexOf(":"));
                        }

                        dt = DateTime.ParseExact(temp, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        dt = dt.AddHours(_GMT_HOUR);

                        this.rbtnTime.Checked = true;
                        checkItemSet(rbtnTime);
                        if (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Trim().Length > 0)
                        {
                            this.dTPicStartDate.Value = DateTime.Parse(dt.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));
                        }

                        break;
                    case "DAY":
                        // DAY builds and pads the string the same way but shows only the shifted
                        // hour, in combxHour2. btnOK writes no StartMin for this mode, so an empty
                        // value falls back to "00".
                        temp = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Insert(4, "/").Insert(7, "/") + "_"
                             + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "Time") == "" ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "Time")) + ":"
                             + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin") == "" ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin")) + ":01";

                        if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "0" + temp.Substring(temp.IndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "00" + temp.Substring(temp.IndexOf(":"));
                        }
                        if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "0" + temp.Substring(temp.LastIndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "00" + temp.Substring(temp.LastIndexOf(":"));
                        }

                        dt = DateTime.ParseExact(temp, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        dt = dt.AddHours(_GMT_HOUR);

                        this.rbtnDay.Checked = true;
                        checkItemSet(rbtnDay);
                        if (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Trim().Length > 0)
                        {
                            this.dTPicStartDate.Value = DateTime.Parse(dt.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));
                        }

                        // strHour was declared in the MINUTE section; all sections of a switch
                        // share one scope, and both branches here assign it before it is read.
                        if (dt.Hour.ToString().Length == 1)
                        {
                            strHour = "0" + dt.Hour.ToString();
                        }
                        else
                        {
                            strHour = dt.Hour.ToString();
                        }

                        this.combxHour2.SelectedIndex = combxHour2.FindString(strHour + " 시", 0);

                        break;
                    case "RESERVE":
                        // RESERVE is handled like DAY apart from which mode radio gets checked.
                        temp = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Insert(4, "/").Insert(7, "/") + "_"
                        + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "Time") == "" ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "Time")) + ":"
                        + (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin") == "" ? "00" : cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartMin")) + ":01";

                        if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "0" + temp.Substring(temp.IndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf("_") + 1, temp.IndexOf(":") - temp.IndexOf("_") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf("_") + 1) + "00" + temp.Substring(temp.IndexOf(":"));
                        }
                        if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 1)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "0" + temp.Substring(temp.LastIndexOf(":") - 1);
                        }
                        else if (temp.Substring(temp.IndexOf(":") + 1, temp.LastIndexOf(":") - temp.IndexOf(":") - 1).Length == 0)
                        {
                            temp = temp.Substring(0, temp.IndexOf(":") + 1) + "00" + temp.Substring(temp.LastIndexOf(":"));
                        }

                        dt = DateTime.ParseExact(temp, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        dt = dt.AddHours(_GMT_HOUR);

                        this.rbtnDDay.Checked = true;
                        checkItemSet(rbtnDDay);
                        if (cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "StartDate").Trim().Length > 0)
                        {
                            this.dTPicStartDate.Value = DateTime.Parse(dt.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));
                        }

                        if (dt.Hour.ToString().Length == 1)
                        {
                            strHour = "0" + dt.Hour.ToString();
                        }
                        else
                        {
                            strHour = dt.Hour.ToString();
                        }

                        this.combxHour2.SelectedIndex = combxHour2.FindString(strHour + " 시", 0);

                        break;
                    default:
                        break;
                }

            // UploadData holds the new-issue codes as a comma list. Each token is matched on its
            // own, so order does not matter, unknown tokens are skipped and an empty value checks
            // nothing.
            string strUploadData = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "UploadData");

            foreach (string strType in strUploadData.Split(','))
            {
                switch (strType)
                {
                    case "N02N":
                        this.cbxN02N.Checked = true; break;
                    case "N02R":
                        this.cbxN02R.Checked = true; break;
                    case "N02IRN":
                        this.cbxN02IRN.Checked = true; break;
                    case "N07N":
                        this.cbxN07N.Checked = true; break;
                    case "N07R":
                        this.cbxN07R.Checked = true; break;
                    case "N03N":
                        this.cbxN03N.Checked = true; break;
                    case "N03R":
                        this.cbxN03R.Checked = true; break;
                    case "N01N":
                        this.cbxN01N.Checked = true; break;
                    case "N01R":
                        this.cbxN01R.Checked = true; break;
                    case "N06N":
                        this.cbxN06N.Checked = true; break;
                    default:
                        break;
                }
            }

            // UpLoadTrans mixes cancel-and-reissue codes (U prefix) with cancel codes (D prefix).
            // Both master checkboxes are cleared first, and any matching code turns its master
            // back on.
            string strUploadTrans = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "UpLoadTrans");
            string[] sArray = strUploadTrans.Split(',');


            this.cbxIssueCancel.Checked = false;
            this.cbxCancelReIssue.Checked = false;

            for (int i = 0; i < sArray.Length; i++)
            {
                switch (sArray[i])
                {
                    case "U02N":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU02N.Checked = true; break;
                    case "U02R":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU02R.Checked = true; break;
                    case "U02IRN":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU02IRN.Checked = true; break;
                    case "U07N":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU07N.Checked = true; break;
                    case "U07R":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU07R.Checked = true; break;
                    case "U03N":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU03N.Checked = true; break;
                    case "U03R":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU03R.Checked = true; break;
                    case "U01N":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU01N.Checked = true; break;
                    case "U01R":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU01R.Checked = true; break;
                    case "U06N":
                        this.cbxCancelReIssue.Checked = true;
                        this.cbxU06N.Checked = true; break;
                    case "D02N":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD02N.Checked = true; break;
                    case "D02R":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD02R.Checked = true; break;
                    case "D02IRN":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD02IRN.Checked = true; break;
                    case "D07N":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD07N.Checked = true; break;
                    case "D07R":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD07R.Checked = true; break;
                    case "D03N":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD03N.Checked = true; break;
                    case "D03R":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD03R.Checked = true; break;
                    case "D01N":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD01N.Checked = true; break;
                    case "D01R":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD01R.Checked = true; break;
                    case "D06N":
                        this.cbxIssueCancel.Checked = true;
                        this.cbxD06N.Checked = true; break;
                    default:
                        break;
                }
            }

            // Setting Checked to the value it already has raises no CheckedChanged. These direct
            // calls make the U and D group boxes follow their master checkboxes even when no code
            // was loaded.
            cbxCancelReIssue_CheckedChanged(sender, e);
            cbxIssueCancel_CheckedChanged(sender, e);

            // Only "T" checks the box, and its CheckedChanged then shows the file options group.
            string strUploadSetFileDown = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "FileUpLoad");
            if (strUploadSetFileDown == "T")
            { this.chkSetFileDown.Checked = true; }

            string strSetFileDownFilePath = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "FileUpLoadPath");
            this.tbxFilePath.Text = strSetFileDownFilePath;
            string strSetFileDownFilename = cTagXml.confRead(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", "FileUpLoadName");
            this.tbxFilename.Text = strSetFileDownFilename;

            }
        }

        /// <summary>
        /// Raised whenever rbtnManual turns on or off, including when rbtnAuto is chosen. Manual
        /// disables every control on the time and new-issue tabs; automatic enables them and lets
        /// each cancel tab follow its master checkbox.
        /// </summary>
        private void rbtnManual_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.tabTimeSet.Controls.Count; i++)
            {
                this.tabTimeSet.Controls[i].Enabled = !this.rbtnManual.Checked;
            }
            for (int i = 0; i < this.tabNew.Controls.Count; i++)
            {
                this.tabNew.Controls[i].Enabled = !this.rbtnManual.Checked;
            }

            if (this.rbtnManual.Checked == false)
            {
                this.cbxCancelReIssue.Enabled = !this.rbtnManual.Checked;
                if (this.cbxCancelReIssue.Enabled)
                {
                    for (int i = 0; i < this.tabCancelReIssue.Controls.Count; i++)
                    {
                        // The loop also covers the master checkbox, setting it from its own
                        // Checked, which would disable an unchecked master. The next line
                        // re-enables it on each pass so it stays clickable.
                        this.tabCancelReIssue.Controls[i].Enabled = this.cbxCancelReIssue.Checked;
                        this.cbxCancelReIssue.Enabled = !this.rbtnManual.Checked;
                    }
                }
            }
            else
            {
                // In manual mode every child of the cancel tabs is disabled, the master checkbox
                // included.
                for (int i = 0; i < this.tabCancelReIssue.Controls.Count; i++)
                {
                    this.tabCancelReIssue.Controls[i].Enabled = !this.rbtnManual.Checked;
                }
            }

            if (this.rbtnManual.Checked == false)
            {
                this.cbxIssueCancel.Enabled = !this.rbtnManual.Checked;
                if (this.cbxIssueCancel.Enabled)
                {
                    for (int i = 0; i < this.tabIssueCancel.Controls.Count; i++)
                    {
                        this.tabIssueCancel.Controls[i].Enabled = this.cbxIssueCancel.Checked;
                        this.cbxIssueCancel.Enabled = !this.rbtnManual.Checked;
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.tabIssueCancel.Controls.Count; i++)
                {
                    this.tabIssueCancel.Controls[i].Enabled = !this.rbtnManual.Checked;
                }
            }

            // While no schedule mode is chosen, the date, hour and minute inputs stay disabled
            // until one of the mode radios is clicked.
            if (rbtnDay.Checked == false && rbtnMin.Checked == false && rbtnTime.Checked == false && rbtnDDay.Checked == false)
            {
                this.dTPicStartDate.Enabled = false;
                this.lblDay.Enabled = false;
                this.combxHour.Enabled = false;
                this.tbxStartMin.Enabled = false;
                this.lblStartMin.Enabled = false;
                this.tbxRepeatMin.Enabled = false;
                this.lblRepeatMin.Enabled = false;
            }
        }

        /// <summary>
        /// Shared Click handler of all four mode radios. It re-enables the inputs that
        /// rbtnManual_CheckedChanged may have disabled, then lets checkItemSet lay them out for the
        /// clicked mode.
        /// </summary>
        private void rbtnMin_Click(object sender, EventArgs e)
        {
            this.dTPicStartDate.Enabled = true;
            this.lblDay.Enabled = true;
            this.combxHour.Enabled = true;
            this.combxHour2.Enabled = true;
            this.tbxStartMin.Enabled = true;
            this.lblStartMin.Enabled = true;
            this.tbxRepeatMin.Enabled = true;
            this.lblRepeatMin.Enabled = true;

            checkItemSet(sender);
        }

        /// <summary>
        /// Enables the five document groups of the cancel-and-reissue tab only while its master
        /// checkbox is checked. btnOK also ignores these groups when the master is off.
        /// </summary>
        private void cbxCancelReIssue_CheckedChanged(object sender, EventArgs e)
        {
            this.gbxTaxU.Enabled = cbxCancelReIssue.Checked;
            this.gbxDealU.Enabled = cbxCancelReIssue.Checked;
            this.gbxPayU.Enabled = cbxCancelReIssue.Checked;
            this.gbxRecU.Enabled = cbxCancelReIssue.Checked;
            this.gbxCnttU.Enabled = cbxCancelReIssue.Checked;
        }

        /// <summary>
        /// Same rule for the cancel tab and its master checkbox.
        /// </summary>
        private void cbxIssueCancel_CheckedChanged(object sender, EventArgs e)
        {
            this.gbxTaxD.Enabled = cbxIssueCancel.Checked;
            this.gbxDealD.Enabled = cbxIssueCancel.Checked;
            this.gbxPayD.Enabled = cbxIssueCancel.Checked;
            this.gbxRecD.Enabled = cbxIssueCancel.Checked;
            this.gbxCnttD.Enabled = cbxIssueCancel.Checked;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every layout pass of the form, so the form is recentred on its parent whenever
        /// layout happens, not only at start.
        /// </summary>
        private void AutoTranSet_Layout(object sender, LayoutEventArgs e)
        {
            this.CenterToParent();
        }

        /// <summary>
        /// Builds one row of AutoUpload settings and writes it with ConfXmlAgent.confWrite. A
        /// failed check shows a warning, switches to the tab that needs fixing and returns without
        /// saving or closing. Any exception is shown in a message box and leaves the form open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable DT = null;
            DataRow DR = null;

            try
            {
                if (this.rbtnAuto.Checked)
                {
                    DT = new DataTable();

                    DT.Columns.Add("AutoUploadUse");
                    DT.Columns.Add("TimeSet");
                    DT.Columns.Add("Day");
                    DT.Columns.Add("Time");
                    DT.Columns.Add("Min");
                    DT.Columns.Add("StartTime");
                    DT.Columns.Add("StartMin");
                    DT.Columns.Add("StartDate");
                    DT.Columns.Add("UploadData");
                    DT.Columns.Add("UpLoadTrans");
                    DT.Columns.Add("FileUpLoad");
                    DT.Columns.Add("FileUpLoadPath");
                    DT.Columns.Add("FileUpLoadName");

                    DR = DT.NewRow();

                    // Each mode branch below fills only its own columns; the others stay unset in
                    // the row.
                    DR["AutoUploadUse"] = "T";
                    DateTime tempDateTime;
                    if (this.rbtnMin.Checked)
                    {
                        // combxHour starts with no selection, so minute mode needs an explicit
                        // start hour.
                        if (combxHour.SelectedIndex == -1)
                        {
                            MessageBox.Show(this, "분단위 발급을 위한 시작시간을 지정해 주세요.", "자동발급", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tabConAutoTranSet.SelectedTab = tabTimeSet;
                            return;
                        }
                        // A decimal with no fraction prints without decimals. A start minute of 5
                        // becomes "05", and a repeat of 10 stays "10".
                        string minStr = this.tbxStartMin.Value.ToString();
                        if (minStr.Length < 2)
                            minStr = "0" + minStr;

                        string minStr2 = this.tbxRepeatMin.Value.ToString();
                        if (minStr2.Length < 2)
                            minStr2 = "0" + minStr2;

                        // Example: date D, item "08 시" and minute 5 give "D_08:05:01". Subtracting
                        // 9 hours gives 23:05:01 on the day before D, saved as StartTime 23,
                        // StartMin 5 and that earlier StartDate.
                        string temp = (dTPicStartDate.Value.ToString("yyyy-MM-dd") + "_" + this.combxHour.SelectedItem.ToString().Substring(0, 2) + ":" + minStr + ":01");

                        // Turns the dashes written above into the slashes that the ParseExact
                        // pattern expects.
                        temp = temp.Replace("-", "/");

                        tempDateTime = DateTime.ParseExact(temp, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        tempDateTime = tempDateTime.AddHours(-_GMT_HOUR);

                        DR["TimeSet"] = "MINUTE";
                        DR["Min"] = minStr2;
                        DR["StartTime"] = tempDateTime.Hour;
                        DR["StartMin"] = tempDateTime.Minute;
                        DR["StartDate"] = tempDateTime.Date.ToString("yyyyMMdd");
                    }
                    else if (this.rbtnTime.Checked)
                    {
                        // In a custom format "/" becomes the current culture's date separator, so
                        // Replace turns a dash separator back into a slash. The picker's own time
                        // of day supplies the hour and minute in this mode.
                        tempDateTime = DateTime.ParseExact(this.dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Replace("-", "/"), "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        tempDateTime = tempDateTime.AddHours(-_GMT_HOUR);

                        DR["TimeSet"] = "TIME";
                        // Hourly mode stores the shifted date, hour and minute, which the load reads back.
                        DR["Time"] = tempDateTime.Hour;
                        DR["StartMin"] = tempDateTime.Minute;
                        DR["StartDate"] = tempDateTime.ToString("yyyyMMdd");
                    }
                    else if (this.rbtnDay.Checked)
                    {
                        if (combxHour2.SelectedIndex < 0)
                        {
                            MessageBox.Show(this, "세금계산서를 발급할 시간을 설정해 주세요.", "자동발급", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tabConAutoTranSet.SelectedTab = tabTimeSet;
                            return;
                        }
                        // The first 11 characters are "yyyy/MM/dd_", the two-digit hour comes from
                        // combxHour2, and from index 13 the picker's own ":mm:ss" is kept.
                        // Example: picker time 14:25:30 with "07 시" gives "_07:25:30", which minus
                        // 9 hours is 22:25:30 on the previous day.
                        string tempStr = dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Replace("-", "/").Substring(0, 11) + this.combxHour2.SelectedItem.ToString().Substring(0, 2) + dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Substring(13);
                        tempDateTime = DateTime.ParseExact(tempStr, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        // Daily mode stores only the shifted hour and date; the shifted minute is
                        // not saved.
                        tempDateTime = tempDateTime.AddHours(-_GMT_HOUR);

                        DR["TimeSet"] = "DAY";
                        DR["Time"] = tempDateTime.Hour;
                        DR["StartDate"] = tempDateTime.ToString("yyyyMMdd");
                    }
                    else if (this.rbtnDDay.Checked)
                    {
                        if (combxHour2.SelectedIndex < 0)
                        {
                            MessageBox.Show(this, "세금계산서를 발급할 시간을 설정해 주세요.", "자동발급", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tabConAutoTranSet.SelectedTab = tabTimeSet;
                            return;
                        }
                        // Same string building as daily mode; the result is stored under TimeSet
                        // RESERVE.
                        string tempStr = dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Replace("-", "/").Substring(0, 11) + this.combxHour2.SelectedItem.ToString().Substring(0, 2) + dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Substring(13);
                        tempDateTime = DateTime.ParseExact(tempStr, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        tempDateTime = tempDateTime.AddHours(-_GMT_HOUR);

                        DR["TimeSet"] = "RESERVE";
                        DR["Time"] = tempDateTime.Hour;
                        DR["StartDate"] = tempDateTime.ToString("yyyyMMdd");
                    }
                    else
                    {
                        MessageBox.Show(this, "자동 전송시 사용할 시간 단위를 설정하세요.", "자동발급", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabConAutoTranSet.SelectedTab = tabTimeSet;
                        return;
                    }
                    string controlName = string.Empty;
                    // Walks every group box of the new-issue tab in reverse and takes each checked
                    // box's name without "cbx", so cbxN02N becomes N02N. Order does not matter,
                    // because Load matches tokens one by one. Every child of these group boxes
                    // must be a CheckBox, or the cast throws into the catch below. radioButton1
                    // has no children, so the inner loop adds nothing for it.
                    for (int i = this.tabNew.Controls.Count - 1; i >= 0; i--)
                    {
                        for (int j = this.tabNew.Controls[i].Controls.Count - 1; j >= 0; j--)
                        {
                            if (this.tabNew.Controls[i].Name != "gb_Etc1")
                            {
                                if (((CheckBox)this.tabNew.Controls[i].Controls[j]).Checked)
                                {
                                    string strTemp = ((CheckBox)this.tabNew.Controls[i].Controls[j]).Name.Substring(3);
                                    controlName += controlName == string.Empty ? strTemp : "," + strTemp;
                                }
                            }
                        }
                    }

                    // Automatic mode needs at least one new-issue code.
                    if (controlName == string.Empty)
                    {
                        MessageBox.Show(this, "자동 전송할 문서 및 발급처리 종류를 설정하세요.", "자동발급", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabConAutoTranSet.SelectedTab = tabNew;
                        return;
                    }

                    DR["UploadData"] = controlName;

                    string controlName2 = string.Empty;
                    // A cancel tab's codes are collected only while its master checkbox is
                    // checked; boxes left checked under an unchecked master are not saved. The
                    // master checkbox has no children and adds nothing.
                    if (this.cbxCancelReIssue.Checked)
                    {
                        for (int i = this.tabCancelReIssue.Controls.Count - 1; i >= 0; i--)
                        {
                            if (this.tabCancelReIssue.Controls[i].Name != "gb_Etc2")
                            {
                                for (int j = this.tabCancelReIssue.Controls[i].Controls.Count - 1; j >= 0; j--)
                                {
                                    if (((CheckBox)this.tabCancelReIssue.Controls[i].Controls[j]).Checked)
                                    {
                                        string strTemp = ((CheckBox)this.tabCancelReIssue.Controls[i].Controls[j]).Name.Substring(3);
                                        controlName2 += controlName2 == string.Empty ? strTemp : "," + strTemp;
                                    }
                                }
                            }
                        }
                    }

                    if (this.cbxIssueCancel.Checked)
                    {
                        for (int i = this.tabIssueCancel.Controls.Count - 1; i >= 0; i--)
                        {
                            if (this.tabIssueCancel.Controls[i].Name != "gb_Etc3")
                            {
                                for (int j = this.tabIssueCancel.Controls[i].Controls.Count - 1; j >= 0; j--)
                                {
                                    if (((CheckBox)this.tabIssueCancel.Controls[i].Controls[j]).Checked)
                                    {
                                        string strTemp = ((CheckBox)this.tabIssueCancel.Controls[i].Controls[j]).Name.Substring(3);
                                        controlName2 += controlName2 == string.Empty ? strTemp : "," + strTemp;
                                    }
                                }
                            }
                        }
                    }

                    // The table column is named UpLoadTrans. DataTable column lookup falls back to
                    // a case-insensitive match, so this key fills that column.
                    DR["UploadTrans"] = controlName2;

                    // FileUpLoad is set only when the box is checked, and Load treats any value
                    // other than "T" as unchecked.
                    if (this.chkSetFileDown.Checked)
                    {
                        DR["FileUpLoad"] = "T";
                    }
                    DR["FileUpLoadPath"] = this.tbxFilePath.Text;
                    DR["FileUpLoadName"] = tbxFilename.Text;

                    DT.Rows.Add(DR);

                    ConfXmlAgent cTagXml = new ConfXmlAgent();
                    ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", DT);


                    // After AutoUpload is written, an EBillDB entry points at an Access file built
                    // as folder + "\" + name + ".mdb".
                    if (this.chkSetFileDown.Checked)
                    {
                        User_DbConfigInfo(tbxFilePath.Text + "\\" + tbxFilename.Text + ".mdb");
                    }

                }
                else if (this.rbtnManual.Checked)
                {
                    // Manual mode writes one column holding "F"; none of the schedule or code
                    // values are part of this row.
                    DT = new DataTable();

                    DT.Columns.Add("AutoUploadUse");

                    DR = DT.NewRow();

                    DR["AutoUploadUse"] = "F";

                    DT.Rows.Add(DR);

                    ConfXmlAgent cTagXml = new ConfXmlAgent();
                    ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Cert_Info, "AutoUpload", DT);
                }

                // Reached in both modes, and also when neither sending radio is checked. In that
                // case nothing is written, but SocketTran.Tran still runs and the form closes.
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Cert_Info);
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(this, err.Message);
            }
        }

        /// <summary>
        /// Writes an EBillDB row for an OLE connection to an Access database at strFileInfo, then
        /// calls SocketTran.Tran. Its own errors are shown here and not rethrown, so btnOK carries
        /// on to its own Tran call and closes.
        /// </summary>
        private void User_DbConfigInfo(string strFileInfo)
        {
            // Only Connect, DBKind and Server get values; Database, UserID and Password stay
            // unset.
            DataTable DT = new DataTable();
            DT.Columns.Add("Connect");
            DT.Columns.Add("DBKind");
            DT.Columns.Add("Server");
            DT.Columns.Add("Database");
            DT.Columns.Add("UserID");
            DT.Columns.Add("Password");

            DataRow DR = DT.NewRow();

            DR["Connect"] = "OLE";
            DR["DBKind"] = "ACCESS";
            DR["Server"] = strFileInfo;

            DT.Rows.Add(DR);


            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Cert_Info, "EBillDB", DT);
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Cert_Info);
            }
            catch (Exception err)
            {
                MessageBox.Show(this, err.Message);
            }
            finally
            {
                if (DT != null)
                {
                    DT.Dispose();
                    DT = null;
                }
                if (DR != null)
                {
                    DR = null;
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help file is looked up under the parent of the executable's folder plus the
            // HelpPath app setting. A missing setting is null and concatenates as an empty string.
            DirectoryInfo oDir = new DirectoryInfo(Application.StartupPath);

            Process Help = new Process();

            Help.StartInfo.FileName = oDir.Parent.FullName + ConfigurationManager.AppSettings["HelpPath"] + "RalvaTorHelp.chm";
            // Shell execute lets Windows open the .chm with its registered viewer.
            Help.StartInfo.UseShellExecute = true;

            oDir = null;
            Help.Start();
        }

        /// <summary>
        /// Leaves only the given mode radio checked and arranges the schedule row for it. Minute
        /// mode shows combxHour with start and repeat minutes, hourly mode shows only the date, and
        /// daily and reserved modes show combxHour2 with lblStartMin reused as a suffix. Each call
        /// resets the shown hour list to "00 시".
        /// </summary>
        private void checkItemSet(object sender)
        {

            // sender must be one of the four mode radios. Any other type makes the cast throw, and
            // an unknown name leaves all four unchecked.
            RadioButton radiobuttonCheck = (RadioButton)sender;

            rbtnMin.Checked = false;
            rbtnTime.Checked = false;
            rbtnDay.Checked = false;
            rbtnDDay.Checked = false;

            switch (radiobuttonCheck.Name)
            {
                case "rbtnMin":
                    this.rbtnMin.Checked = true;
                    this.lblDay.Text = "일";
                    // In minute mode combxHour sits right after the short "일" label. combxHour2 is
                    // placed further right in the other modes to clear the longer "일 부터" text.
                    this.combxHour.Location = new Point(115, 23);
                    this.combxHour.Visible = true;
                        this.combxHour.SelectedIndex = 0;
                    this.combxHour2.Visible = false;
                    this.tbxStartMin.Visible = true;
                    this.lblStartMin.Visible = true;
                    // Daily and reserved modes replace this text, so minute mode restores it.
                    this.lblStartMin.Text = "분부터";
                    this.tbxRepeatMin.Visible = true;
                    this.lblRepeatMin.Visible = true;
                    this.lblRepeatMin.Text = "분 마다";
                    break;
                case "rbtnTime":
                    // conVisSet hides every hour and minute input first; each case then shows only
                    // what its mode needs.
                    conVisSet();
                    this.rbtnTime.Checked = true;
                    this.lblDay.Text = "일 부터 매시간 발급";
                    break;
                case "rbtnDay":
                    conVisSet();
                    this.rbtnDay.Checked = true;
                    this.lblDay.Text = "일 부터";
                    this.combxHour2.Location = new Point(150, 23);
                    this.combxHour2.Visible = true;
                        this.combxHour2.SelectedIndex = 0;
                    this.combxHour.Visible = false;
                    this.lblStartMin.Visible = true;
                    this.lblStartMin.Text = "에 발급";
                    break;
                case "rbtnDDay":
                    conVisSet();
                    this.rbtnDDay.Checked = true;
                    this.lblDay.Text = "일";
                    this.combxHour2.Location = new Point(150, 23);
                    this.combxHour2.Visible = true;
                        this.combxHour2.SelectedIndex = 0;
                    this.combxHour.Visible = false;
                    this.lblStartMin.Visible = true;
                    this.lblStartMin.Text = "에 발급";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hides both hour lists and the start and repeat minute inputs with their labels; the date
        /// picker and lblDay stay visible.
        /// </summary>
        private void conVisSet()
        {
            this.combxHour.Visible = false;
            this.combxHour2.Visible = false;
            this.tbxStartMin.Visible = false;
            this.lblStartMin.Visible = false;
            this.tbxRepeatMin.Visible = false;
            this.lblRepeatMin.Visible = false;
        }

        private void rbtnAuto_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so Esc reaches the form from any focused control and closes it without
        /// saving.
        /// </summary>
        private void AutoTranSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void btnHelpShort_Click(object sender, EventArgs e)
        {
            // panelHelp starts hidden over the top of the tab area; this button shows it and
            // btnHide hides it again.
            panelHelp.Show();
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            panelHelp.Hide();
        }

        private void btnFolderFind_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps the current path. The path box is read-only, so only
            // this dialog or Load can change it.
            FolderBrowserDialog fbDialog = new FolderBrowserDialog();

            if (fbDialog.ShowDialog() == DialogResult.OK)
            {
                tbxFilePath.Text = fbDialog.SelectedPath;
            }
        }

        private void chkSetFileDown_CheckedChanged(object sender, EventArgs e)
        {
            // The file options group starts hidden and follows this checkbox.
            gbFileOption.Visible = chkSetFileDown.Checked;
        }

        #region 컨트롤 네임스페이스 수준 선언
        /// <summary>
        /// Control fields assigned in InitializeComponent. The cbx names on the three document tabs
        /// double as the stored codes, so renaming one changes what btnOK saves and what Load can
        /// match.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private PictureBox pictureBox1;
        private Button btnHelp;
        private RadioButton rbtnManual;
        private RadioButton rbtnAuto;
        private TabControl tabConAutoTranSet;
        private TabPage tabTimeSet;
        private Button btnCancel;
        private Button btnOK;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private CheckBox checkBox16;
        private GroupBox groupBox9;
        private CheckBox checkBox18;
        private CheckBox checkBox19;
        private CheckBox checkBox20;
        private CheckBox checkBox21;
        private GroupBox groupBox10;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private CheckBox checkBox25;
        private CheckBox checkBox26;
        private RadioButton radioButton2;
        private GroupBox groupBox13;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private GroupBox groupBox14;
        private CheckBox checkBox3;
        private GroupBox groupBox15;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private GroupBox groupBox16;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private Label label8;
        private TabPage tabNew;
        private GroupBox groupBox2;
        private CheckBox cbxN07R;
        private CheckBox cbxN07N;
        private GroupBox groupBox5;
        private CheckBox cbxN06N;
        private GroupBox groupBox3;
        private CheckBox cbxN03R;
        private CheckBox cbxN03N;
        private GroupBox groupBox1;
        private CheckBox cbxN02IRN;
        private CheckBox cbxN02R;
        private CheckBox cbxN02N;
        private GroupBox groupBox4;
        private CheckBox cbxN01R;
        private CheckBox cbxN01N;
        private RadioButton radioButton1;
        private TabPage tabCancelReIssue;
        private GroupBox gbxDealU;
        private CheckBox cbxU07R;
        private CheckBox cbxU07N;
        private GroupBox gbxPayU;
        private CheckBox cbxU03R;
        private CheckBox cbxU03N;
        private GroupBox gbxCnttU;
        private CheckBox cbxU06N;
        private CheckBox cbxCancelReIssue;
        private GroupBox gbxRecU;
        private CheckBox cbxU01R;
        private CheckBox cbxU01N;
        private GroupBox gbxTaxU;
        private CheckBox cbxU02IRN;
        private CheckBox cbxU02R;
        private CheckBox cbxU02N;
        private TabPage tabIssueCancel;
        private GroupBox gbxDealD;
        private CheckBox cbxD07R;
        private CheckBox cbxD07N;
        private GroupBox gbxPayD;
        private CheckBox cbxD03R;
        private CheckBox cbxD03N;
        private GroupBox gbxCnttD;
        private CheckBox cbxD06N;
        private CheckBox cbxIssueCancel;
        private GroupBox gbxRecD;
        private CheckBox cbxD01R;
        private CheckBox cbxD01N;
        private GroupBox gbxTaxD;
        private CheckBox cbxD02IRN;
        private CheckBox cbxD02R;
        private CheckBox cbxD02N;
        private ComboBox combxHour2;
        private RadioButton rbtnDDay;
        private RadioButton rbtnDay;
        private RadioButton rbtnTime;
        private RadioButton rbtnMin;
        private GroupBox gb_Etc1;
        private GroupBox gb_Etc2;
        private GroupBox gb_Etc3;
        private Panel panelHelp;
        private Button btnHide;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private Button btnHelpShort;
        private GroupBox groupBox18;
        private GroupBox gbFileOption;
        private TextBox tbxFilename;
        private Button btnFolderFind;
        private TextBox tbxFilePath;
        private Label label7;
        private GroupBox groupBox17;
        private CheckBox chkSetFileDown;
        private ComboBox combxHour;
        private DateTimePicker dTPicStartDate;
        private Label lblDay;
        private NumericUpDown tbxStartMin;
        private Label lblStartMin;
        private NumericUpDown tbxRepeatMin;
        private Label lblRepeatMin;
        private GroupBox groupBox19;
        #endregion
    }
}
