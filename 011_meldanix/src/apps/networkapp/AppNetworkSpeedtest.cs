/*
 * Measures network throughput and latency. Each transfer method issues one HttpWebRequest and
 * times it with NativeMethods.NativeHighResolutionTimer. The span runs from just before the
 * response or request stream is obtained until the body is read or the response arrives, and
 * CalculateSpeed turns the tick difference into bytes per hour. SpeedOfURL returns a
 * DownloadSpeedStatistics, while the other transfer methods return only the rate. GetLatencySpeed
 * sends repeated pings through the private Ping helper and gathers the replies into a
 * LatencySpeedStatistics. Web failures are shown in a MessageBox, and the zeroed result is
 * returned instead of an exception.
 */
using System;
 
using System.Net;
using System.IO;
using System.Windows.Forms;

using System.Net.NetworkInformation;

namespace meldanix.apps.networkapp
{   
    /// <summary>
    /// All members are static and share no state; each call builds its own request, streams and
    /// timer.
    /// </summary>
    class NetworkSpeedTest
    {
        /// <summary>
        /// Reads the response as text, line by line. On a WebException the returned stats keep
        /// their default zeros, because all three fields are assigned only after timing ends.
        /// </summary>
        public static DownloadSpeedStatistics SpeedOfURL(string url)
        {
            DownloadSpeedStatistics stats = new DownloadSpeedStatistics();
            Stream responseStream = null;
            StreamReader reader = null;
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            // The requested address is the bs.bpg() string followed by url.
            string fullUrl = meldanix.apps.diskutilityapp.bs.bpg() + url;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(fullUrl);
                request.Method = (string)meldanix.apps.diskutilityapp.bs.bpf();
                // The timed span runs from sending the request to reading the whole body.
                NativeMethods.NativeHighResolutionTimer timer = new NativeMethods.NativeHighResolutionTimer();
                long start = timer.Value;
                // GetResponse falls inside the timed span, so connection setup and the wait for
                // the server count toward the rate.
                response = (HttpWebResponse)request.GetResponse();
                responseStream = response.GetResponseStream();
                reader = new StreamReader(responseStream);
                long totalBytes = 0;
                string line = reader.ReadLine();
                // A null first line means nothing is counted and the loop is skipped. Empty lines
                // are read past, so counting goes on to the end of the body.
                if (line == null)
                {
                    totalBytes = 0;
                }
                else
                {
                    totalBytes = line.Length;
                    while (line != null)
                    {
                        line = reader.ReadLine();
                        if (line == null)
                            break;
                        totalBytes += line.Length;
                    }
                }
                long end = timer.Value;
                // The rate is the byte count over the span that includes reading those bytes.
                stats.AveBytesPerHour = CalculateSpeed(totalBytes, timer.Frequency, end - start);
                stats.totalBytesDownloaded = totalBytes;
                // Elapsed ticks become whole tenths of a second through CalculateTenthsOfSeconds.
                stats.timeItTook = CalculateTenthsOfSeconds(timer.Frequency, end - start);
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Each object is closed only if it was created, so a failure partway through the
                // try closes just what exists.
                if (responseStream != null)
                    responseStream.Close();
                if (reader != null)
                    reader.Close();
                if (response != null)
                    response.Close();
            }
            return stats;
        }
        
        /// <summary>
        /// Saves the text body to fileFullPath and returns bytes per hour. It returns 0 after a
        /// WebException or when the span is too short for CalculateSpeed to measure.
        /// </summary>
        public static long DownloadFileFromURL(string fileFullPath, string url)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream responseStream = null;
            StreamReader reader = null;
            StreamWriter writer = null;
            long speed = 0;
            long totalBytes = 0;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = (string)meldanix.apps.diskutilityapp.bs.bpf();
                // As in SpeedOfURL, the request and the whole body read are timed.
                NativeMethods.NativeHighResolutionTimer timer = new NativeMethods.NativeHighResolutionTimer();
                long start = timer.Value;
                response = (HttpWebResponse)request.GetResponse();
                responseStream = response.GetResponseStream();
                reader = new StreamReader(responseStream);
                // The writer is opened inside the timed span, so creating the file counts toward
                // the rate; StreamWriter replaces any existing file at that path.
                writer = new StreamWriter(fileFullPath);
                string line = reader.ReadLine();
                // A null first line means an empty body: the count stays 0 and the loop does not
                // run.
                totalBytes = line != null ? line.Length : 0;
                while (line != null)
                {
                    // ReadLine strips the terminators it found, so each line is written back with
                    // the writer's own line terminator.
                    writer.WriteLine(line);
                    line = reader.ReadLine();
                    if (line != null)
                        totalBytes += line.Length;
                }
                long end = timer.Value;
                speed = CalculateSpeed(totalBytes, timer.Frequency, end - start);
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (response != null)
                    response.Close();
                if (responseStream != null)
                    responseStream.Close();
                if (reader != null)
                    reader.Close();
                if (writer != null)
                    writer.Close();
            }
            return speed;
        }

        /// <summary>
        /// Copies the raw response bytes to fileFullPath in 4096-byte chunks and returns bytes per
        /// hour.
        /// </summary>
        public static long DownloadBinaryFileFromURL(string fileFullPath, string url)
        {
            long speed = 0;
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream responseStream = null;
            FileStream fileStream = null;
            long totalBytes = 0;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = (string)meldanix.apps.diskutilityapp.bs.bpf();
                // The file is created, or truncated if it exists, before the timer starts, so that
                // cost is not timed.
                fileStream = new FileStream(fileFullPath, FileMode.Create);
                byte[] buffer = new byte[4096];
                NativeMethods.NativeHighResolutionTimer timer = new NativeMethods.NativeHighResolutionTimer();
                long start = timer.Value;
                response = (HttpWebResponse)request.GetResponse();
                responseStream = response.GetResponseStream();
                int bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                totalBytes = bytesRead;
                while (bytesRead > 0)
                {
                    fileStream.Write(buffer, 0, bytesRead);
                    bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                    // The last Read returns 0 and ends the loop, so adding it leaves the total
                    // unchanged.
                    totalBytes += bytesRead;
                }
                long end = timer.Value;
                speed = CalculateSpeed(totalBytes, timer.Frequency, end - start);
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (responseStream != null)
                    responseStream.Close();
                if (fileStream != null)
                    fileStream.Close();
                if (response != null)
                    response.Close();
            }
            return speed;
        }

        /// <summary>
        /// Sends the text file as the request body with the method string from bs.bpe(). The span
        /// covers writing the body and waiting for the response.
        /// </summary>
        public static long UploadFileToURL(string fileFullPath, string url)
        {
            long speed = 0;
            HttpWebRequest request = null;
            Stream requestStream = null;
            StreamWriter writer = null;
            StreamReader reader = null;
            long totalBytes = 0;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = (string)meldanix.apps.diskutilityapp.bs.bpe();
                request.AllowWriteStreamBuffering = true;
                // The source file is opened before timing starts. A missing file raises an
                // exception that is not a WebException, so it leaves this method after the finally
                // block runs.
                reader = new StreamReader(fileFullPath);
                NativeMethods.NativeHighResolutionTimer timer = new NativeMethods.NativeHighResolutionTimer();
                long start = timer.Value;
                requestStream = request.GetRequestStream();
                writer = new StreamWriter(requestStream);
                string line = reader.ReadLine();
                totalBytes = line != null ? line.Length : 0;
                while (line != null)
                {
                    writer.WriteLine(line);
                    line = reader.ReadLine();
                    if (line != null)
                        totalBytes += line.Length;
                }
                // Flush moves the writer's buffered text into the request stream before the
                // response is requested, so trailing lines are part of the body.
                writer.Flush();
                // The response is only awaited and closed; its content is ignored.
                request.GetResponse().Close();
                long end = timer.Value;
                speed = CalculateSpeed(totalBytes, timer.Frequency, end - start);
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (writer != null)
                    writer.Close();
                if (requestStream != null)
                    requestStream.Close();
            }
            return speed;
        }

        /// <summary>
        /// Does the same as UploadFileToURL for raw bytes, streaming the file into the request in
        /// 4096-byte chunks.
        /// </summary>
        public static long UploadBinaryFileToURL(string fileFullPath, string url)
        {
            long speed = 0;
            HttpWebRequest request = null;
            Stream requestStream = null;
            FileStream fileStream = null;
            long totalBytes = 0;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = (string)meldanix.apps.diskutilityapp.bs.bpe();
                request.AllowWriteStreamBuffering = true;
                // FileMode.Open requires the file to exist, and the exception it throws otherwise
                // is not caught here.
                fileStream = new FileStream(fileFullPath, FileMode.Open);
                byte[] buffer = new byte[4096];
                NativeMethods.NativeHighResolutionTimer timer = new NativeMethods.NativeHighResolutionTimer();
                long start = timer.Value;
                requestStream = request.GetRequestStream();
                int bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                totalBytes = bytesRead;
                while (bytesRead > 0)
                {
                    requestStream.Write(buffer, 0, bytesRead);
                    bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                    totalBytes += bytesRead;
                }
                request.GetResponse().Close();
                long end = timer.Value;
                speed = CalculateSpeed(totalBytes, timer.Frequency, end - start);
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
                if (requestStream != null)
                    requestStream.Close();
            }
            return speed;
        }
        
        /// <summary>
        /// noPacketLoss starts at iterations and drops by one for each null reply or non-success
        /// status, so it ends as the count of successful pings.
        /// </summary>
        public static LatencySpeedStatistics GetLatencySpeed(string URLorIP, int iterations)
        {
            LatencySpeedStatistics stats = new LatencySpeedStatistics();
            stats.iteration = iterations;
            stats.noPacketLoss = iterations;
            // Returning early for zero keeps the divisions below from dividing by zero.
            if (iterations == 0)
                return stats;

            byte[] buffer = Buffer;
            PingReply reply;
            for (int i = 0; i < iterations; i++)
            {
                // Each ping uses TTL 225, disallows fragmentation and waits up to 3000 ms.
                reply = Ping(URLorIP, buffer, 225, false, 3000);
                if (reply != null)
                {
                    // RoundtripTime is added for every non-null reply, including ones whose status
                    // is not Success.
                    stats.roundTripMilliSeconds += reply.RoundtripTime;
                    if (reply.Status != IPStatus.Success)
                        stats.noPacketLoss--;
                }
                else
                {
                    stats.noPacketLoss--;
                }
            }
            // The arithmetic is integer before the double assignment. For example, 4 pings with 1
            // failure give 100 * 1 / 4 = 25, and 3 pings with 1 failure give 33, not 33.3.
            stats.PacketLossStatistics = 100 * (iterations - stats.noPacketLoss) / iterations;
            // This is also integer division and truncates: 50 ms summed over 4 pings gives 12.
            stats.RoundTripAverage = stats.roundTripMilliSeconds / iterations;
            return stats;
        }
        
        /// <summary>
        /// Wraps Ping.Send. Any exception is shown in a MessageBox and null is returned, which
        /// GetLatencySpeed counts as a lost packet.
        /// </summary>
        private static PingReply Ping(string URLorIP, byte[] buffer, int ttl, bool fragment, int timeoutMilliseconds)
        {
            PingReply reply = null;
            try
            {
                PingOptions options = new PingOptions(ttl, fragment);
                Ping pinger = new Ping();
                reply = pinger.Send(URLorIP, timeoutMilliseconds, buffer, options);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return reply;
        }
        
        /// <summary>
        /// Builds a new 32-byte payload filled with 'a' on every access.
        /// </summary>
        static private byte[] Buffer
        {
            get
            {
                byte[] buffer = new byte[32];
                for (int i = 0; i < buffer.Length; i++)
                    buffer[i] = Convert.ToByte('a');
                return buffer;
            }
        }
        
        public static long CalculateTenthsOfSeconds(long freq, long diff)
        {   
            // The result truncates to whole tenths: 2,500,000 ticks at 1,000,000 ticks per second
            // give 25.
            long tenths = diff * 10 / freq;
            return tenths;
        }
        
        /// <summary>
        /// The span is first turned into ten-thousandths of a second so the integer division keeps
        /// some precision. For example, 2,500,000 ticks at 1,000,000 per second give 25,000. With
        /// 1,000,000 bytes that yields 1,000,000 * 10000 * 3600 / 25,000 = 1,440,000,000 per hour.
        /// </summary>
        public static long CalculateSpeed(long payloadSize, long freq, long diff)
        {   
            long speed = 0;
            long tenThousandths = diff * 10000 / freq;
            // A span shorter than one ten-thousandth of a second truncates to 0, and returning
            // here avoids dividing by it.
            if (tenThousandths == 0)
                return speed;
            speed = payloadSize * 10000 * 3600 / tenThousandths;
            return speed;
        }   
    }
        
    /// <summary>
    /// Holds the result of GetLatencySpeed. noPacketLoss is the count of successful pings and
    /// roundTripMilliSeconds the summed round trips. iteration is the requested count, and the two
    /// doubles are the loss percentage and the average round trip.
    /// </summary>
    class LatencySpeedStatistics
    {   
        public int noPacketLoss;
        public long roundTripMilliSeconds;
        public int iteration;
        public double PacketLossStatistics;
        public double RoundTripAverage;
    }
    
    /// <summary>
    /// Holds the result of SpeedOfURL: the summed line lengths read, the elapsed time in tenths of
    /// a second, and the per-hour rate from CalculateSpeed.
    /// </summary>
    class DownloadSpeedStatistics
    {   
        public long totalBytesDownloaded;
        public long timeItTook;
        public long AveBytesPerHour;
    }   
}
