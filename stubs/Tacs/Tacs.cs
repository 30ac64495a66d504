// Stand-in for TACS, the local relay program outside this repo that run.bat starts: listens on Agent TACS/TACSAddr:TACSPort and answers every agent request from the customer DB (EBillDB).
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace Ralvator.Tacs
{
    /// <summary>
    /// TACS 중계: 에이전트(SocketAgent)의 요청을 한 연결에 하나씩 받아 응답한다.
    /// 틀: 요청 = 8자리 길이 + XML, 응답 = "1"+길이(8)+"ACK", 길이(8), 본문, 마지막으로 에이전트의 "3"+길이+"ACK".
    /// </summary>
    public static class Tacs
    {
        private static readonly object __DbLock = new object();

        /// <summary>
        /// args[0] = 에이전트 PID (run.bat 이 넘김). 에이전트가 끝나면 함께 끝난다.
        /// </summary>
        public static int Main(string[] args)
        {
            int nAgentPid;
            if (args.Length > 0 && int.TryParse(args[0], out nAgentPid))
            {
                Thread watch = new Thread(() => WatchAgent(nAgentPid));
                watch.IsBackground = true;
                watch.Start();
            }

            XmlDocument conf = TacsReply.LoadAgentConfig();
            IPAddress addr = IPAddress.Parse(TacsReply.Text(conf, "/Agent/TACS/TACSAddr"));
            int nPort = int.Parse(TacsReply.Text(conf, "/Agent/TACS/TACSPort"));

            // 포트가 쓰이는 동안(앞서 띄운 TACS 가 살아 있는 동안) 기다렸다가 이어받는다.
            TcpListener listener = null;
            while (listener == null)
            {
                try
                {
                    listener = new TcpListener(addr, nPort);
                    listener.Start();
                }
                catch (SocketException)
                {
                    listener = null;
                    Thread.Sleep(1000);
                }
            }

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(Serve, client);
            }
        }

        /// <summary>
        /// 에이전트가 끝나면 끝낸다. (Windows 에서는 TAgentHome.Dispose 의 KillTACSPID 가 cmd/java 를 이름으로 찾아 끝내지만,
        /// Mono 에서는 이름이 달라 찾지 못한다.) GetProcessById 는 한 번 찾은 PID 를 계속 돌려주므로 HasExited 로 본다.
        /// </summary>
        private static void WatchAgent(int nAgentPid)
        {
            try
            {
                Process agent = Process.GetProcessById(nAgentPid);
                while (!agent.HasExited)
                {
                    Thread.Sleep(2000);
                }
            }
            catch (ArgumentException)
            {
            }
            Environment.Exit(0);
        }

        private static void Serve(object state)
        {
            using (TcpClient client = (TcpClient)state)
            {
                try
                {
                    Socket sock = client.Client;
                    sock.ReceiveTimeout = 3000;

                    byte[] head = Receive(sock, 8);
                    // "      -1" = 끝내기 알림: 답 없이 닫는다.
                    int nLength;
                    if (head == null || !int.TryParse(Encoding.ASCII.GetString(head).Trim(), out nLength) || nLength < 0)
                    {
                        return;
                    }

                    string strReply;
                    lock (__DbLock)
                    {
                        strReply = TacsReply.Answer(ReceiveRequest(sock, nLength));
                    }

                    byte[] body = Encoding.Default.GetBytes(strReply);
                    string strBodyLength = body.Length.ToString("D8");
                    byte[] frame = Encoding.ASCII.GetBytes("1" + strBodyLength + "ACK" + strBodyLength);
                    sock.Send(frame);
                    sock.Send(body);

                    Receive(sock, 12);
                }
                catch (SocketException)
                {
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// 요청 본문: 앞의 길이만큼의 CP949 바이트.
        /// </summary>
        private static string ReceiveRequest(Socket sock, int nLength)
        {
            byte[] body = Receive(sock, nLength);
            return body == null ? string.Empty : Encoding.GetEncoding(949).GetString(body);
        }

        private static byte[] Receive(Socket sock, int nCount)
        {
            byte[] buf = new byte[nCount];
            int nRead = 0;
            while (nRead < nCount)
            {
                int n = sock.Receive(buf, nRead, nCount - nRead, SocketFlags.None);
                if (n <= 0)
                {
                    return null;
                }
                nRead += n;
            }
            return buf;
        }
    }
}
