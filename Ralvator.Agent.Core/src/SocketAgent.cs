/*
 * Sends one length-prefixed request to a TCP host whose address and port come from the TACS
 * section of the Agent config. The constructor builds the frame once. TrensData connects, sends
 * the frame, and reads a 12-byte acknowledgement, an 8-byte length and a body of that length. It
 * then sends back an acknowledgement and closes the socket. TransClose opens its own connection
 * and sends a fixed eight-character message.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Ralvator.Agent.TacsManager;

namespace Ralvator.Agent.Core
{
    /// <summary>
    /// 소켓 통신 처리 거래
    /// </summary>
    public class SocketAgent
    {
        /// <summary>
        /// The complete outgoing frame: the length prefix followed by the payload.
        /// </summary>
        private string __strTrenData = string.Empty;

        /// <summary>
        /// 기본생성자 
        /// </summary>
        public SocketAgent(string sSourceData)
        {
            string strLength = string.Empty;
            // The prefix counts code page 949 bytes, not characters, left-justified and padded
            // with spaces to eight: "ABC" gives "3       ABC". PadRight never truncates, so a
            // length above 99999999 gives a longer prefix.
            strLength = Encoding.GetEncoding(949).GetBytes(sSourceData).Length.ToString().PadRight(8, ' ');
            string str__strTrenData = strLength + sSourceData;
            __strTrenData = str__strTrenData;
        }

        public void TransClose()
        {
            Socket sock = null;
            string ret = String.Empty;

            try
            {
                ConfXmlAgent xml = new ConfXmlAgent();
                string strIP = xml.confRead(ConfXmlAgent.ConfType.Agent, "TACS", "TACSAddr");
                string strPort = xml.confRead(ConfXmlAgent.ConfType.Agent, "TACS", "TACSPort");
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Connect takes the host string as it is here. A malformed port throws
                // FormatException, which the SocketException handler does not catch.
                sock.Connect(strIP, int.Parse(strPort));

                if (sock.Connected)
                {
                    NetworkStream ns = new NetworkStream(sock);
                    // Eight characters, the same width as the length prefix.
                    string strReceive = "      -1";
                    sock.Send(Encoding.Default.GetBytes(strReceive));
                }
            }
            catch (SocketException)
            {
            }
            finally
            {
                if (sock != null)
                {
                    sock.Close();
                    sock = null;
                }
            }
        }

        public string TrensData()
        {
            IPEndPoint iepHost = null;
            Socket sock = null;
            string ret = String.Empty;
            string txtRecv = null;
            byte[] buf = null;
            byte[] buf2 = null;
            byte[] buf3 = null;
            byte[] buf4 = null;

            try
            {
                SingleTonTacs singleTon = SingleTonTacs.getInstance();                

                //- 20160112_해외웹취약 코드분석결과 보안대책 결과 : xml 파일내 설정 정보 로딩
                ConfXmlAgent xml = new ConfXmlAgent();
                string strIP = xml.confRead(ConfXmlAgent.ConfType.Agent, "TACS", "TACSAddr");
                string strPort = xml.confRead(ConfXmlAgent.ConfType.Agent, "TACS", "TACSPort");

                //- 20160112_해외웹취약 코드분석결과 보안대책 결과 : 설정으로 로딩한 IP 주소 유효성 검증
                byte[] addr = new byte[4];
                // Each part must parse as 0–255, or Byte.Parse throws. With any other number of
                // parts, addr keeps its zero bytes.
                if (strIP != null && strIP.Length > 0 && strIP.Split('.').Length == 4)
                {
                    addr[0] = Byte.Parse(strIP.Split('.')[0]);
                    addr[1] = Byte.Parse(strIP.Split('.')[1]);
                    addr[2] = Byte.Parse(strIP.Split('.')[2]);
                    addr[3] = Byte.Parse(strIP.Split('.')[3]);
                }

                IPAddress ipAddr = new IPAddress(addr);
                
                iepHost = new IPEndPoint(ipAddr, int.Parse(strPort));   

                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // Makes up to five attempts, sleeping i seconds after failure i, so five failures
                // take 15 seconds before the last exception is rethrown.
                for (int i = 1; i <= 5; i++)
                {
                    try
                    {
                        sock.Connect(iepHost);
                        if (sock.Connected) break;

                    }
                    catch (SocketException ex)
                    {
                        System.Threading.Thread.Sleep(i * 1000);
                        if (i >= 5)
                            throw ex;
                    }
                }                

                NetworkStream ns = new NetworkStream(sock);
                string strSendData = __strTrenData;
                // The frame is sent in code page 949, the same encoding used to count the
                // length prefix, so the prefix matches the payload bytes.
                int n = sock.Send(System.Text.Encoding.GetEncoding(949).GetBytes(strSendData));

                //-수신
                buf = new byte[12];
                txtRecv = string.Empty;

                // Receiving repeats until 12 bytes arrive or the peer closes. The check below only
                // looks at the last three characters of the buffer.
                int n1 = ReceiveAll(sock, buf);             // recvsize: 12, status: OK, recvdata: 00000034ACK
                txtRecv = System.Text.Encoding.Default.GetString(buf);

                // Any other trailer returns an empty string without reading further; the finally
                // block still closes the socket.
                if (txtRecv.Substring(txtRecv.Length - 3) == "ACK")
                {
                    buf2 = new byte[8];
                    int n2 = ReceiveAll(sock, buf2);    // recvsize: 8, status: OK, recvdata: 00001266
                    string data = System.Text.Encoding.Default.GetString(buf2);

                    // The length field holds eight characters, for example 00001266 gives 1266.
                    int length = int.Parse(data.Trim());
                    if (length < 0)
                        throw new OverflowException();

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // A chunk holds at most 8192 bytes. A length of 0 skips the loop and
                        // yields an empty string. If the stream ends early, ret holds only the
                        // bytes that arrived.
                        byte[] chunk = new byte[Math.Min(length, 8192)];
                        int remaining = length;
                        while (remaining > 0)
                        {
                            int read = ns.Read(chunk, 0, Math.Min(chunk.Length, remaining));
                            if (read <= 0)
                                break;
                            ms.Write(chunk, 0, read);
                            remaining -= read;
                        }
                        buf4 = ms.ToArray();
                    }

                    ret = System.Text.Encoding.Default.GetString(buf4);

                    // 3 + data concatenates to a string, so 00001266 gives 300001266ACK, twelve
                    // characters.
                    string proend = 3 + data + "ACK";
                    sock.Send(System.Text.Encoding.Default.GetBytes(proend));

                }
                else
                    return string.Empty;

            }
            catch (SocketException ex)
            {
                throw ex;
            }
            finally
            {
                if (iepHost != null)
                {
                    iepHost = null;
                }
                if (sock != null)
                {
                    sock.Close();
                    sock = null;
                }

                if (buf != null) buf = null;
                if (buf2 != null) buf2 = null;
                if (buf3 != null) buf3 = null;


            }

            return ret;
        }

        /// <summary>
        /// Loops because Receive can return fewer bytes than requested. It stops when the buffer is
        /// full or when Receive returns 0; any unfilled bytes stay zero.
        /// </summary>
        private static int ReceiveAll(Socket sock, byte[] buffer)
        {
            int total = 0;
            while (total < buffer.Length)
            {
                int r = sock.Receive(buffer, total, buffer.Length - total, SocketFlags.None);
                if (r <= 0)
                    break;
                total += r;
            }
            return total;
        }
    }
}
