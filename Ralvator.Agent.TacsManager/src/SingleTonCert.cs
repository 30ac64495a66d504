/*
 * Starts and controls one external TACS process launched from a batch file, and can end it later.
 * The batch path and command live in static fields, mirrored in SingleCert. getInstance starts the
 * batch through the private constructor, which saves the launched PID into AgentConfig.xml.
 * getInstance then applies the TACSOpen window setting. KillTACSPID and KillTACSPIDSub read that
 * PID back and kill it if it is a cmd process. They then kill any java process that started at the
 * same second as that cmd or one second later. KillTACSPID_New falls back to killing whatever
 * holds the configured TACS port.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using System.Configuration;

namespace Ralvator.Agent.TacsManager
{
    /// <summary>
    /// Static holder for the batch path and command. It outlives SingleTonTacs instances, and its
    /// private constructor leaves only the static accessors for use.
    /// </summary>
    class SingleCert
    {
        public static void setstrTacsPath(String p_path)
        {
            _strTacsPath = p_path;
        }

        public static string getstrTacsPath()
        {
            return _strTacsPath;
        }

        public static void setstrCommand(String strCmd)
        {
            _strCommand = strCmd;
        }

        public static string getstrCommand()
        {
            return _strCommand;
        }

        private SingleCert() { }
        /// <summary>
        /// Both default to empty. The SingleTonTacs constructor reads an empty path as run.bat in
        /// the application's startup folder.
        /// </summary>
        private static string _strCommand = "";
        private static string _strTacsPath = "";

    }
    public class SingleTonTacs
    {
        //Window API
        public const int SW_HIDE = 0;
        public const int SW_SHOW = 1;
        public const int SW_MINIMIZE = 6;

        private static IntPtr _pmhwnd;

        /// <summary>
        /// ShowWindow takes a window handle and one of the SW_ values above; TacsMinimize picks the
        /// value from the TACSOpen setting.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hwnd, int nCmdShow);
        [DllImport("user32")]
        public static extern int SetParent(int hWndChild, int hWndNewParent);

        [DllImport("kernel32.dll")]
        public static extern bool TerminateProcess(IntPtr hWnd, int exitCode);

        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hWnd);
        //Tacs Singletone
        static SingleTonTacs _UniqueInstance = null;
        static Process _TacsProcess = null;
        /// <summary>
        /// These are copied from SingleCert once, at type initialization, so values set on
        /// SingleCert before this class is first touched carry over.
        /// </summary>
        static String _strTacsPath = SingleCert.getstrTacsPath();
        static String _strCommand = SingleCert.getstrCommand();
        static String _strMultiLogin = "";

        /// <summary>
        /// KillPrevTACS compares this text with the StartInfo.UserName of each java process.
        /// </summary>
        public static String _strTacsUserName = "RalvaTor run.bat";

        public static string getstrTacsPath() { return _strTacsPath; }
        public static string getstrCommand() { return _strCommand; }
        public static IntPtr getpmhwnd() { return _pmhwnd; }

        /// <summary>
        /// Both copies are written because the constructor takes its path from SingleCert, not from
        /// this field.
        /// </summary>
        public static void setstrTacsPath(String strPath)
        {
            _strTacsPath = strPath;
            SingleCert.setstrTacsPath(_strTacsPath);
        }

        public static void setstrCommand(String strCmd)
        {
            _strCommand = strCmd;
            SingleCert.setstrCommand(_strCommand);
        }

        public static void setstrMultiUser(String strMulti)
        {
            _strMultiLogin = strMulti;
        }

        /// <summary>
        /// All state is static, so the instance has no fields of its own. Constructing it is what
        /// launches the batch file and records its PID.
        /// </summary>
        SingleTonTacs()
        {
            // 경로 지정 합니다.
            String strBatName = "\\run.bat";
            // The default path is also written back to SingleCert, so later constructions use the
            // same path without recomputing it.
            if (SingleCert.getstrTacsPath() == "")
            {
                _strTacsPath = Application.StartupPath.ToString() + strBatName;
                SingleCert.setstrTacsPath(_strTacsPath);
            }
            else
            {
                _strTacsPath = SingleCert.getstrTacsPath();
            }
            // Relative config paths such as ../Conf/AgentConfig.xml in SaveTacsPID and
            // KillTACSPID_New are resolved from this folder.
            Directory.SetCurrentDirectory(Application.StartupPath.ToString());
            if (_strCommand == null)
            {
                _strCommand = "";
            }
            // The kill methods expect the PID recorded from this launch to belong to a cmd
            // process. They find the java child only by start time.
            _TacsProcess = Process.Start(new ProcessStartInfo(_strTacsPath, _strCommand)
            {
                WindowStyle = ProcessWindowStyle.Minimized
            });

            // Waits one second before the PID is saved and before getInstance reads the main
            // window handle.
            System.Threading.Thread.Sleep(1000);
            SaveTacsPID(_TacsProcess.Id.ToString());
        }

        /// <summary>
        /// Tries the PID and start-time match first. The port lookup runs only when that reports
        /// false, which KillTACSPIDSub does not do when no process has the given name.
        /// </summary>
        public static bool KillTACSPID_New(string strPID = null, string strProcName = "java")
        {
            bool ret = KillTACSPIDSub(strPID, strProcName);
            if (!ret)
            {
                XmlNode nodeTacsPort = null;
                // Relative to the current directory, which the constructor sets to the startup
                // folder.
                string AGENTCONFIG = @"..\Conf\AgentConfig.xml";
                if (File.Exists(AGENTCONFIG))
                {
                    var docAgentConfig = new XmlDocument();
                    docAgentConfig.XmlResolver = null;
                    docAgentConfig.Load(@"..\Conf\AgentConfig.xml");
                    nodeTacsPort = docAgentConfig.SelectSingleNode("//TACSPort");

                }

                // If the file or the TACSPort node is missing, 7788 is used. A node whose text
                // does not parse makes TryParse set port to 0, so KillByPort then looks for port
                // 0.
                var port = 7788;
                if (nodeTacsPort != null)
                {
                    int.TryParse(nodeTacsPort.InnerText.Trim(), out port);
                }

                ret = ProcManager.KillByPort(port);
            }

            return ret;
        }

        /// <summary>
        /// Kills the recorded TACS cmd process and the java process matched to it by start time.
        /// Errors from Kill are ignored. Unlike KillTACSPIDSub, it keeps scanning after a match, so
        /// every java process inside the time window is killed.
        /// </summary>
        public static void KillTACSPID()
        {
            DirectoryInfo dir = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);

            // The config path joins the parent of the StartupPath setting with the Agent setting,
            // with no separator added between them.
            XmlTextReader tmpReader = new XmlTextReader(dir.Parent.FullName + ConfigurationManager.AppSettings["Agent"]);

            // A missing TACS section makes findSection return null. Reading null throws inside
            // valueReturn's catch-all, so the PID comes back empty, no process ID matches, and
            // nothing is killed.
            string tacspid = valueReturn(findSection(tmpReader, "TACS"), "PID");
            tmpReader.Close();
            dir = null;
            Process mHwnd = null;
            Process matchProc = null;

            DateTime cmdStartTime = DateTime.Now;
            DateTime javaStartTime = DateTime.Now;

            Process[] myProcesses;
            myProcesses = Process.GetProcesses();		// 실행되고 있는 프로세스 얻기.
            foreach (Process p in myProcesses)
            {
                // mHwnd is set before the name test. If the PID belongs to a process not named
                // cmd, mHwnd is still non-null while cmdStartTime stays at the time of this call.
                if (p.Id.ToString() == tacspid)
                {
                    mHwnd = Process.GetProcessById(p.Id);
                    if (mHwnd.ProcessName == "cmd" || mHwnd.ProcessName == "CMD")
                    {
                        // 현재 CMD의 실행 시간을 얻어 놓습니다. 
                        cmdStartTime = mHwnd.StartTime;

                        try
                        {
                            mHwnd.Kill(); // CMD프로그램을 종료시킵니다.                                           
                        }
                        catch
                        {
                        }

                        break;
                    }
                }
            }
            if (mHwnd != null)
            {
                // Reuses the snapshot taken before the cmd process was killed.
                foreach (Process p in myProcesses)
                {
                    // A process that ended after the list was taken has no name left to read
                    // under Mono, and reading it throws; such a process is passed over.
                    string strName;
                    try
                    {
                        strName = p.ProcessName;
                    }
                    catch (InvalidOperationException)
                    {
                        continue;
                    }
                    if (strName == "java")
                    {
                        matchProc = Process.GetProcessById(p.Id);
                        javaStartTime = p.StartTime;

                        // Compares the java start time and that time minus one second against the
                        // cmd start time, as text at one-second resolution, to allow a small
                        // launch delay.
                        for (int i = 1; i <= 2; i++) //75일경우 team viewer java2 있음
                        {
                            // Example: cmd started 10:00:05 and java 10:00:06. The first pass
                            // compares 10:00:06 and fails; the second compares 10:00:05 and
                            // matches, so java is killed.
                            if (cmdStartTime.ToString() == javaStartTime.ToString())
                            {
                                // 현재 JAVA 실행시간 과 cmd 실행 시간을 비교하여 같을 경우 , TACS 인 경우
                                // 를 판단 하여 프로세스 종료 시킵니다. 
                                // 중복 실행을 막아도 TACS PULL 된 시간은 같음) 
                                try
                                {
                                    matchProc.Kill();
                                }
                                catch
                                {
                                }
                                break;
                            }

                            javaStartTime = javaStartTime.AddSeconds(-1);
                        }
                    }
                }
            }

            // Clearing both fields makes the next getInstance launch a new process and getTACSLive
            // report false.
            _UniqueInstance = null;
            _TacsProcess = null;

        }

        /// <summary>
        /// Writes the PID as the text of /Agent/TACS/PID in ../Conf/AgentConfig.xml, creating the
        /// elements on that path that are missing.
        /// </summary>
        void SaveTacsPID(String PID)
        {
            string strENodePath = "/Agent/TACS/PID";

            string appPath = @"../Conf/AgentConfig.xml";

            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            try
            {
                xdoc.Load(appPath);
                XmlElement xDocEle = xdoc.DocumentElement;
                XmlNode xNode = xDocEle;

                if (xNode != null)
                {
                    xNode = xdoc.SelectSingleNode(strENodePath);
                    if (xNode == null)
                    {
                        // The split yields an empty first segment, so the paths tried are "/",
                        // "//Agent", "//Agent/TACS" and "//Agent/TACS/PID". Each missing one is
                        // created under the node found before it.
                        string[] strnodes = strENodePath.Split(new char[] { '/' });
                        string nodepath = "";
                        for (int i = 0; i < strnodes.Length; i++)
                        {
                            nodepath += "/" + strnodes[i];
                            XmlNode existNode = xdoc.SelectSingleNode(nodepath);
                            if (existNode == null)
                            {
                                XmlNode newNode = xdoc.CreateNode(XmlNodeType.Element, strnodes[i], "");
                                xNode.AppendChild(newNode);
                                xNode = xdoc.SelectSingleNode(nodepath);
                                xNode.InnerText = "";
                            }
                            else xNode = existNode;
                        }
                    }
                    xNode.InnerText = PID;
                }
            }
            catch (Exception ex)
            {
                // A load failure is only shown to the user; nothing is saved in that case.
                MessageBox.Show(ex.ToString());
                return;
            }
            // Save runs outside the try, so a write error reaches the constructor and then
            // getInstance.
            xdoc.Save(appPath);
        }


        /// <summary>
        /// Stores the command for the next launch in both places, then launches TACS. If none is
        /// recorded, it starts one. If the recorded process still runs, it replaces it. If the
        /// recorded process has exited, the call at the end starts a new one through getInstance.
        /// </summary>
        public static Process getTacsProcess(String strCertCmd)
        {
            // The constructor takes its path from SingleCert, so clearing this field leaves the
            // previously set path in effect.
            _strTacsPath = "";// 경로 원래 값 이용
            _strCommand = strCertCmd;
            SingleCert.setstrCommand(_strCommand);
            // TACS 최초 Instance 조건
            if (_TacsProcess == null)
            {
                // getInstance reads the command back from SingleCert, which was set just above.
                _UniqueInstance = getInstance();
            }
            else if (_TacsProcess.HasExited == false)
            {
                // The old process is killed before getInstance, since a live process would
                // otherwise keep the old instance. KillTACSPID ends the cmd process and the java
                // process that it started, as RestartTacs does, so no second TACS keeps running.
                _TacsProcess.Close();
                KillTACSPID();
                _UniqueInstance = null;
                _UniqueInstance = getInstance();
            }
            // After either launch branch, getInstance normally finds a live process and returns at
            // once, so this mostly returns _TacsProcess.
            return getTacsProcess();
        }

        /// <summary>
        /// Goes through getInstance, so a missing or exited process is replaced before it is
        /// returned.
        /// </summary>
        public static Process getTacsProcess()
        {
            _UniqueInstance = getInstance();
            return _TacsProcess;
        }

        /// <summary>
        /// Reads forward to the first element named pSection anywhere in the document and returns a
        /// reader over its subtree. The subtree reader shares the outer reader's position, so
        /// callers finish with it before closing xReader. Any exception, including malformed XML,
        /// is swallowed and gives null.
        /// </summary>
        private static XmlReader findSection(XmlTextReader xReader, string pSection)
        {
            xReader.WhitespaceHandling = WhitespaceHandling.None;
            xReader.XmlResolver = null;

            try
            {
                while (xReader.Read())
                {
                    if (xReader.NodeType == XmlNodeType.Element)
                    {
                        if (xReader.Name == pSection)
                        {
                            return xReader.ReadSubtree();
                        }
                    }
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Returns the text of the first element named pKey, or empty when it is absent or any read
        /// fails. A null reader also gives empty, because the null dereference is caught here.
        /// </summary>
        private static string valueReturn(XmlReader xReader, string pKey)
        {
            try
            {
                while (xReader.Read())
                {
                    if (xReader.NodeType == XmlNodeType.Element)
                    {
                        if (xReader.Name == pKey)
                        {
                            return xReader.ReadString();
                        }
                    }
                }
            }
            catch { }

            return string.Empty;
        }

        /// <summary>
        /// Re-reads TACSOpen from the Agent config on each call. 1 hides, 2 minimizes, 3 shows, and
        /// any other value hides, including the empty value a missing setting gives. Nothing
        /// happens unless the recorded process is still running.
        /// </summary>
        public static void TacsMinimize()
        {
            DirectoryInfo dir = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);

            XmlTextReader tmpReader = new XmlTextReader(dir.Parent.FullName + ConfigurationManager.AppSettings["Agent"]);

            string tacsOpen = valueReturn(findSection(tmpReader, "TACS"), "TACSOpen");
            tmpReader.Close();
            dir = null;

            if (tacsOpen == "1")
            {
                if (_TacsProcess != null && !_TacsProcess.HasExited)
                {
                    ShowWindow(_pmhwnd, SingleTonTacs.SW_HIDE);
                }
            }
            else if (tacsOpen == "2")
            {
                if (_TacsProcess != null && !_TacsProcess.HasExited)
                {
                    ShowWindow(_pmhwnd, SingleTonTacs.SW_MINIMIZE);
                }
            }
            else if (tacsOpen == "3")
            {
                if (_TacsProcess != null && !_TacsProcess.HasExited)
                {
                    ShowWindow(_pmhwnd, SingleTonTacs.SW_SHOW);
                }
            }
            else
            {
                if (_TacsProcess != null && !_TacsProcess.HasExited)
                {
                    ShowWindow(_pmhwnd, SingleTonTacs.SW_HIDE);
                }
            }
        }
        /// <summary>
        /// Makes the running process's main window a child of the given window through SetParent.
        /// The handle is read fresh from the process here, not taken from _pmhwnd.
        /// </summary>
        public static void TacsToMe(int ParentWinHandle)
        {
            if (_TacsProcess != null && !_TacsProcess.HasExited)
            {
                int _tmpTacsHwnd = (int)_TacsProcess.MainWindowHandle;
                SetParent(_tmpTacsHwnd, ParentWinHandle);
            }
        }
        /// <summary>
        /// _UniqueInstance and _TacsProcess are set and cleared together. Testing the instance
        /// first keeps the HasExited check from dereferencing a cleared process.
        /// </summary>
        public static SingleTonTacs getInstance()
        {
            if (_UniqueInstance == null || _TacsProcess.HasExited == true)
            {
                // Refreshes the command from SingleCert, so a command set through either class
                // reaches the launch.
                _strCommand = SingleCert.getstrCommand();
                _UniqueInstance = new SingleTonTacs();
                // Reads the handle through a new Process object for the same ID. MainWindowHandle
                // is zero when the process has no main window yet.
                _pmhwnd = Process.GetProcessById(_TacsProcess.Id).MainWindowHandle;
                TacsMinimize();
            }
            return _UniqueInstance;
        }

        /// <summary>
        /// Kills the recorded cmd process and its java child, then clears the instance so
        /// getInstance launches a new one.
        /// </summary>
        public static void RestartTacs()
        {
            KillTACSPID();
            _UniqueInstance = null;
            getInstance();
        }

        /// <summary>
        /// Asks the process to close through its main window instead of killing it. It leaves the
        /// fields set, and getInstance later sees HasExited and relaunches. Any error, including no
        /// recorded process, is ignored.
        /// </summary>
        public static void KillTacsProcess()
        {
            try
            {
                ShowWindow(_pmhwnd, SW_MINIMIZE);
                Process tmpTacsPrs = Process.GetProcessById(_TacsProcess.Id);
                tmpTacsPrs.CloseMainWindow();       // 해당 프로그램 메인창 닫기
            }
            catch
            {
            }
        }
        /// <summary>
        /// Live means an instance exists and its process has not exited. The null test comes first,
        /// so a cleared process is never dereferenced.
        /// </summary>
        public static bool getTACSLive()
        {
            bool bisLive = false;
            if (_UniqueInstance == null || _TacsProcess.HasExited == true)
            {
                bisLive = false;
            }
            else
            {
                bisLive = true;
            }
            return bisLive;
        }

        /// <summary>
        /// Minimizes and closes the window of each java process whose StartInfo user name equals
        /// _strTacsUserName. The catch wraps the whole loop, so one exception ends the scan.
        /// </summary>
        public static void KillPrevTACS()
        {
            try {
                Process[] all_java = Process.GetProcessesByName("java");

                //프로그램을 끄는게아니라 창을 없엔다. 
                //xxxx.exe 같은 경우 창을 닫아도 안 종료되는 경우도 있어서.

                foreach (Process tf in all_java)
                {
                    if (tf.StartInfo.UserName == _strTacsUserName)
                    {
                        ShowWindow(tf.Handle, SingleTonTacs.SW_MINIMIZE);
                        tf.CloseMainWindow();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks that the java.exe named on run.bat's last line exists. If not, it asks for a
        /// folder holding java.exe and rewrites run.bat with that folder. It returns false when
        /// run.bat is missing or the dialog is cancelled.
        /// </summary>
        public static Boolean JavaFinder()
        {
            String strBatName = @"\run.bat";

            FileInfo inf = new FileInfo(Application.StartupPath.ToString() + strBatName);
            if (!inf.Exists)
            {
                MessageBox.Show("TACS를 구동할수 없습니다. 다시 설치하세요.");
                return false;
            }

            String[] strLine = null;


            strLine = File.ReadAllLines(inf.FullName, System.Text.Encoding.UTF8);

            // The last line must start with a quote and contain java.exe. Example:
            // "C:\jdk\bin\java.exe" -jar x.jar gives the path C:\jdk\bin\ and the rest java.exe"
            // -jar x.jar. A last line without java.exe, or an empty file, makes this throw.
            String strJavaPath = strLine[strLine.Length - 1].Substring(1, strLine[strLine.Length - 1].IndexOf("java.exe") - 1);
            String strJavaExeath = strLine[strLine.Length - 1].Substring(strLine[strLine.Length - 1].IndexOf("java.exe"), strLine[strLine.Length - 1].Length - strLine[strLine.Length - 1].IndexOf("java.exe"));

            FileInfo javaInf = new FileInfo(strJavaPath + "java.exe");
            if (!javaInf.Exists)
            {
                FolderBrowserDialog foldDlg = new FolderBrowserDialog();
                foldDlg.ShowNewFolderButton = false;
                MessageBox.Show("java.exe가 위치한 폴더를 선택하여 주십시오.", "최초 설정");

                // Repeats until a folder holding java.exe is chosen or the dialog is cancelled.
                while (true)
                {
                    if (foldDlg.ShowDialog() == DialogResult.OK)
                    {
                        FileInfo finf = new FileInfo(foldDlg.SelectedPath + "\\java.exe");
                        if (finf.Exists)
                        {
                            inf.Delete();
                            FileStream fs = File.Create(Application.StartupPath.ToString() + @"\run.bat");
                            String instr = string.Empty;
                            // The rebuilt line replaces the second line of the file, which is the
                            // line parsed above only when run.bat has exactly two lines.
                            strLine[1] = "\"" + foldDlg.SelectedPath + "\\" + strJavaExeath;
                            for (int i = 0; i < strLine.Length; i++)
                            {
                                instr += strLine[i].ToString() + "\r\n";
                            }
                            // Every line, including the last, ends with CRLF. GetBytes adds no
                            // byte-order mark even with the true flag.
                            byte[] instrByte = new UTF8Encoding(true).GetBytes(instr);
                            fs.Write(instrByte, 0, instrByte.Length);
                            fs.Flush();
                            fs.Close();

                            return true;
                        }
                        MessageBox.Show("선택하신 폴더에는 java.exe 파일이 없습니다.");
                    }
                    else
                    {
                        break;
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same cmd-then-java matching as KillTACSPID, for a given PID and process name.
        /// It stops at the first java killed and reports whether one was. Exceptions from Kill
        /// propagate.
        /// </summary>
        public static bool KillTACSPIDSub(string strPID = null, string strProcName = "java")
        {
            var bSucc = false;
            var myProcesses = Process.GetProcesses();		// 실행되고 있는 프로세스 얻기.
            // With no process of that name it returns true at once. The PID is not read, the
            // static fields stay set, and KillTACSPID_New does not fall back to the port.
            var bTmp = myProcesses.Any(p => p.ProcessName.Equals(strProcName));
            if (!bTmp)
            {
                return true;
            }

            // A null PID is read from the Agent config, as KillTACSPID does.
            if (strPID == null)
            {
                DirectoryInfo dir = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);

                XmlTextReader tmpReader = new XmlTextReader(dir.Parent.FullName + ConfigurationManager.AppSettings["Agent"]);

                strPID = valueReturn(findSection(tmpReader, "TACS"), "PID");
                tmpReader.Close();
                dir = null;
            }

            Process mHwnd = null;
            Process matchProc = null;

            DateTime cmdStartTime = DateTime.Now;
            DateTime javaStartTime = DateTime.Now;

            // Takes a fresh snapshot, which serves both the PID search and the name search.
            myProcesses = Process.GetProcesses();
            foreach (Process p in myProcesses)
            {
                if (p.Id.ToString() == strPID)
                {
                    mHwnd = Process.GetProcessById(p.Id);
                    if (mHwnd.ProcessName == "cmd" || mHwnd.ProcessName == "CMD")
                    {
                        // 현재 CMD의 실행 시간을 얻어 놓습니다. 
                        cmdStartTime = mHwnd.StartTime;

                        mHwnd.Kill(); // CMD프로그램을 종료시킵니다.                                           

                        break;
                    }
                }
            }
            if (mHwnd != null)
            {
                foreach (Process p in myProcesses)
                {
                    if (p.ProcessName == strProcName)
                    {
                        matchProc = Process.GetProcessById(p.Id);
                        javaStartTime = p.StartTime;

                        for (int i = 1; i <= 2; i++) //75일경우 team viewer java2 있음
                        {
                            if (cmdStartTime.ToString() == javaStartTime.ToString())
                            {
                                // 현재 JAVA 실행시간 과 cmd 실행 시간을 비교하여 같을 경우 , TACS 인 경우
                                // 를 판단 하여 프로세스 종료 시킵니다. 
                                // 중복 실행을 막아도 TACS PULL 된 시간은 같음) 
                                matchProc.Kill();
                                bSucc = true;
                                break;
                            }

                            javaStartTime = javaStartTime.AddSeconds(-1);
                        }
                        if (bSucc)
                        {
                            break;
                        }
                    }
                }
            }
            // The fields are cleared whether or not anything was killed.
            _UniqueInstance = null;
            _TacsProcess = null;

            return bSucc;
        }
    }
}
