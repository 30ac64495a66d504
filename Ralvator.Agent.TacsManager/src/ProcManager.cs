/*
 * Ends whichever process holds a given local port. KillByPort asks GetAllProcesses for every TCP
 * and UDP row that netstat lists, then kills the first row whose port matches. GetAllProcesses
 * runs netstat with all-connections, numeric and owner flags and reads its whole output. It waits
 * for netstat to exit before parsing, and turns each row into a PRC. Nothing is cached, so each
 * call takes a fresh snapshot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace Ralvator.Agent.TacsManager
{
    public class ProcManager
    {
        public static bool KillByPort(int port)
        {
            var processes = GetAllProcesses();
            // Only the first matching row is used, so a port listed under several PIDs ends only
            // one of them. Any failure from lookup or Kill, such as a process already gone, is
            // swallowed and reported as false.
            if (processes.Any(p => p.Port == port))
            {
                try
                {
                    Process.GetProcessById(processes.First(p => p.Port == port).PID).Kill();
                    return true;
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        #region Private Methods
        private static List<PRC> GetAllProcesses()
        {

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "netstat.exe";
            startInfo.Arguments = "-a -n -o";
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;

            Process p = new Process();
            p.StartInfo = startInfo;
            p.Start();
            StreamReader stmrdr = p.StandardOutput;
            string s = stmrdr.ReadToEnd();
            p.WaitForExit();
            // A nonzero exit code throws. KillByPort calls this outside its try block, so that
            // exception reaches KillByPort's caller.
            if (p.ExitCode != 0)
                throw new Exception("something broke");

            List<PRC> retval = new List<PRC>();

            // Header and blank lines fail the TCP/UDP prefix test below and are skipped.
            string[] tempArray = Regex.Split(s, "\r\n");
            foreach (string strLine in tempArray)
            {
                if (!strLine.Trim().StartsWith("TCP") && !strLine.Trim().StartsWith("UDP"))
                    continue;

                string[] demarcated_line = strLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                int arrayLength = demarcated_line.Length;
                if (arrayLength > 2)
                {
                    retval.Add(new PRC()
                    {
                        Protocol = demarcated_line[0],
                        Port = int.Parse(
                           demarcated_line[1].Split(':').Last()),
                        PID = int.Parse(
                           demarcated_line[arrayLength - 1]
                           )
                    });
                }
            }
            return retval;
        }
        #endregion
    }
}
