/*
 * Exchanges one request and reply with the configured server on each call to getResponse. Each
 * call opens a new TCP connection to serverIP, or to serverIP2 after setAltConn(true), and sends
 * the command as $ followed by the output of Configuration.Compress. The reply is framed as a
 * decimal length, a bar and the payload. The payload goes through Configuration.Decompress and is
 * returned with its first two characters removed. Every failure yields the string Err.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace GaldeNor
{
    public class phCommSync
    {

        NetworkStream ns;
        StreamReader sr;
        StreamWriter sw;

        TcpClient tcl;
        Socket soc;

        Configuration conf;

        internal bool useAlternative = false;

        internal string status = "-";
        bool connected = false;

        //***********************************************************

        public phCommSync(Configuration conf)
        {
            this.conf = conf;
            soc = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        public void setAltConn(bool alt)
        {
            useAlternative = alt;
        }

        internal string getResponse(string command)
        {
            Socket soc = null;
            try
            {
                int length = 0;
                soc = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                soc.Blocking = true;
                if (useAlternative)
                    soc.Connect(new IPEndPoint(IPAddress.Parse(conf.serverIP2), conf.serverPort));
                else
                    soc.Connect(new IPEndPoint(IPAddress.Parse(conf.serverIP), conf.serverPort));

                command = "$" + conf.Compress(command);
                byte[] request = System.Text.Encoding.Default.GetBytes(command);
                soc.Send(request);

                
                string response = "";
                byte[] buffer = new byte[32768];

                        
                int cnt = 0;
                int emptyReads = 0;
                // Polls until at least 3 bytes have arrived, giving up after 5 empty reads.
                while ((cnt < 3) && (emptyReads < 5))
                {
                    System.Threading.Thread.Sleep(100);
                    int cntu = soc.Receive(buffer, cnt, buffer.Length - cnt, SocketFlags.None);
                    cnt += cntu;
                    if (cntu == 0) emptyReads++;
                }

                // Five empty reads end the call with Err before any framing is parsed.
                if (emptyReads >= 5) return "Err";

                response += System.Text.Encoding.GetEncoding(1250).GetString(buffer, 0, cnt);

                // The prefix is the digits up to and including the first bar. For a reply starting
                // 120| it is 4 characters, so length becomes 124: the total byte count to wait
                // for, because cnt also counts the prefix.
                string prefix = response.Substring(0, response.IndexOf('|') + 1);

                length = int.Parse(prefix.TrimEnd('|')) + prefix.Length;
                response = response.Substring(prefix.Length);

                emptyReads = 0;
                // Keeps reading until the whole payload has arrived or ten reads return nothing,
                // which shows a message and returns Err.
                while ((cnt < length) && (emptyReads < 10))
                {
                    System.Threading.Thread.Sleep(100);
                    buffer = new byte[32768];
                    int cntu = soc.Receive(buffer);
                    response += System.Text.Encoding.GetEncoding(1250).GetString(buffer, 0, cntu);
                    cnt += cntu;
                    if (cntu == 0) emptyReads++;
                }

                if (emptyReads == 10) { MessageBox.Show("Chyba spojení");  return "Err"; }

                string decompressed = conf.Decompress(response);
                // The first two characters of the decompressed reply are dropped before it is
                // returned.
                decompressed = decompressed.Substring(2);

                soc.Close();

                return decompressed;

            }
            catch (System.Exception)
            {
                // Parse errors, connection failures and bad compressed data all end here as Err.
                return "Err";
            }
            finally
            {
                if (soc != null) soc.Close();
            }
        }
    }
}
