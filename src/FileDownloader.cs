/*
 * Fetches a URL by HTTP GET with a 100-second timeout, either streaming the body into a file or
 * decoding it to text. Both methods swallow every exception. DownloadFile reports a failure as
 * false, and DownloadContent returns whatever text it had read.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace GaldeNor
{
    class FileDownloader
    {
        public static bool DownloadFile(string url, string destination)
        {
            bool bSuccess = false;
            HttpWebRequest req = null;
            WebResponse res = null;
            Stream resStream = null;
            FileStream fs = null;
            try
            {
                req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "GET";
                req.Timeout = 100000; //time in ms, 100 seconds
                res = req.GetResponse();
                resStream = res.GetResponseStream();
                
                // FileMode.Create truncates an existing file, so a download that fails from here on
                // also removes the previous copy.
                fs = File.Open(destination, FileMode.Create, FileAccess.Write, FileShare.None);
                int bufferSize = 10 * 1024; //10 KB
                byte[] buffer = new byte[bufferSize];
                int bytesRead = 0;
                int totalBytesRead = 0;
                while ((bytesRead = resStream.Read(buffer, 0, bufferSize)) > 0)
                {
                    totalBytesRead += bytesRead;
                    fs.Write(buffer, 0, bytesRead);
                }
                bSuccess = true;
            }
            catch (Exception)
            {
                bSuccess = false;
            }
            finally
            {
                if (resStream != null) resStream.Close();
                if (res != null) res.Close();
                if (fs != null) fs.Close();
            }

            // Close does not reset fs, so it still shows whether the file was opened, and only
            // then is the partial or empty file deleted. A failure before File.Open leaves an
            // existing file untouched.
            if (!bSuccess && fs != null)
            {
                if (File.Exists(destination))
                    File.Delete(destination);
            }

            return bSuccess;
        }

        public static string DownloadContent(string url)
        {
            HttpWebRequest req = null;
            WebResponse res = null;
            Stream resStream = null;
            StringBuilder sb = new StringBuilder();
            try
            {
                req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "GET";
                req.Timeout = 100000; //time in ms, 100 seconds
                res = req.GetResponse();
                resStream = res.GetResponseStream();               
                int bufferSize = 10 * 1024; //10 KB
                byte[] buffer = new byte[bufferSize];
                int bytesRead = 0;
                int totalBytesRead = 0;
                while ((bytesRead = resStream.Read(buffer, 0, bufferSize)) > 0)
                {
                    totalBytesRead += bytesRead;

                    // Code page 1250 is single-byte, so decoding each 10 KB piece on its own
                    // cannot split a character.
                    sb.Append(Encoding.GetEncoding(1250).GetString(buffer, 0, bytesRead));
                }
                
            }
            catch (Exception)
            {

            }
            finally
            {
                if (resStream != null) resStream.Close();
                if (res != null) res.Close();
            }
            // After an error this returns the text read so far, which is an empty string if
            // nothing arrived.
            return sb.ToString();
        }
    }
}
