/*
 * Wraps FtpWebRequest for one FTP server. Each operation builds a fresh request through
 * getRequest, using the stored host, port, credentials, timeout and a per-instance connection
 * group. It then either discards the response through run or reads its stream. The current remote
 * folder is kept only as a string: ChangeDir edits it without contacting the server, and only
 * GetFileList and Upload join it into their paths, while Download and RenameFile take paths from
 * the server root. Close ends the pooled connections of this instance's group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Ralvator.Agent.Core
{
    /// <summary>
    /// FTP 파일 주고받기 (FtpWebRequest)
    /// </summary>
    public class FtpClient
    {
        private string __Host;
        private int __Port;
        private int __Timeout;
        private NetworkCredential __Credential;
        /// <summary>
        /// Current remote folder relative to the root, kept without a leading or trailing slash;
        /// empty means the root.
        /// </summary>
        private string __Dir = "";
        /// <summary>
        /// A GUID unique to this instance, so its requests share pooled connections apart from
        /// other clients and Close can shut exactly those.
        /// </summary>
        private string __Group = Guid.NewGuid().ToString();

        public FtpClient(string host, string user, string pass, int timeout, int port)
        {
            __Host = host;
            __Port = port;
            __Timeout = timeout;
            __Credential = new NetworkCredential(user, pass);
        }

        private FtpWebRequest getRequest(string path, string method)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create("ftp://" + __Host + ":" + __Port + "/" + path.TrimStart('/'));
            req.Method = method;
            req.Credentials = __Credential;
            req.Timeout = __Timeout;
            req.UseBinary = true;
            req.ConnectionGroupName = __Group;
            return req;
        }

        private void run(FtpWebRequest req)
        {
            // Sends the request and disposes the response unread; a failing status surfaces as a
            // WebException from GetResponse.
            using (FtpWebResponse res = (FtpWebResponse)req.GetResponse()) { }
        }

        /// <summary>
        /// 접속 확인 (계정이 틀리면 예외)
        /// </summary>
        public void Login()
        {
            // PWD against the root serves only as a round trip that needs a valid login; its reply
            // is discarded by run.
            run(getRequest("", WebRequestMethods.Ftp.PrintWorkingDirectory));
        }

        /// <summary>
        /// 현재 폴더 변경 ("..": 상위 폴더)
        /// </summary>
        public void ChangeDir(string dir)
        {
            // Pure string work: "a/b" with ".." becomes "a", "a" becomes ""; "/x/y/" becomes
            // "x/y"; "b" under "a" becomes "a/b". A folder that does not exist only fails at the
            // next request that uses it.
            if (dir == "..")
                __Dir = __Dir.Contains("/") ? __Dir.Substring(0, __Dir.LastIndexOf('/')) : "";
            else
                __Dir = dir.StartsWith("/") ? dir.Trim('/') : (__Dir == "" ? dir : __Dir + "/" + dir).Trim('/');
        }

        /// <summary>
        /// 현재 폴더의 파일 이름 목록
        /// </summary>
        public string[] GetFileList()
        {
            List<string> files = new List<string>();
            // With __Dir empty the path "/" trims to nothing, so the root itself is listed.
            using (FtpWebResponse res = (FtpWebResponse)getRequest(__Dir + "/", WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (StreamReader sr = new StreamReader(res.GetResponseStream()))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Blank lines are skipped and anything up to the last slash is dropped, so
                    // "in/a.xml" yields "a.xml" and a bare "a.xml" is kept whole.
                    if (line.Trim() != "") files.Add(line.Trim().Substring(line.Trim().LastIndexOf('/') + 1));
                }
            }
            return files.ToArray();
        }

        public void Download(string remoteFile, string localFile)
        {
            // remoteFile is not joined with the current folder, and FileMode.Create replaces any
            // existing local file.
            using (FtpWebResponse res = (FtpWebResponse)getRequest(remoteFile, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream rs = res.GetResponseStream())
            using (FileStream fs = new FileStream(localFile, FileMode.Create))
            {
                rs.CopyTo(fs);
            }
        }

        /// <summary>
        /// 이름 변경 (overwrite: 같은 이름이 있으면 지우고 바꿈)
        /// </summary>
        public void RenameFile(string fromFile, string toFile, bool overwrite)
        {
            if (overwrite)
            {
                // Deleting first frees the name for the rename; a WebException, e.g. when no such
                // file exists, is ignored so the rename still runs.
                try { run(getRequest(toFile, WebRequestMethods.Ftp.DeleteFile)); }
                catch (WebException) { }
            }
            FtpWebRequest req = getRequest(fromFile, WebRequestMethods.Ftp.Rename);
            req.RenameTo = toFile;
            run(req);
        }

        /// <summary>
        /// 로컬 파일을 현재 폴더로 올림
        /// </summary>
        public void Upload(string localFile)
        {
            FtpWebRequest req = getRequest(__Dir + "/" + Path.GetFileName(localFile), WebRequestMethods.Ftp.UploadFile);
            using (FileStream fs = File.OpenRead(localFile))
            using (Stream rs = req.GetRequestStream())
            {
                // The request stream must be written and closed before run calls GetResponse,
                // which completes the upload and reports its status.
                fs.CopyTo(rs);
            }
            run(req);
        }

        public void Close()
        {
            // Uses the same host and port as getRequest, so the service point found is the one
            // holding this group.
            ServicePointManager.FindServicePoint(new Uri("ftp://" + __Host + ":" + __Port)).CloseConnectionGroup(__Group);
        }
    }
}
