/*
 * Starts the sample site's serve script in a new session, with its public and FastCGI ports set to
 * two free loopback ports and an optional database file. Both output streams are collected into
 * one log, and the constructor polls the site until it answers. Get and Post return a response
 * body as text. Dispose signals the whole process group. As an xUnit class fixture, one Host is
 * shared by a test class's tests and disposed after them.
 */
namespace SampleBrowser.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using TestSupport;

    /// <summary>
    /// The sample browser served by its own serve command (nginx in front of fastcgi-mono-server4)
    /// on free ports, in a process group of its own that Dispose stops whole.
    /// </summary>
    public sealed class Host : IDisposable
    {
        /// <summary>
        /// Under setsid this process leads the new session, so its id is also the id of the process
        /// group Kill signals.
        /// </summary>
        private readonly Process process;
        /// <summary>
        /// Both output handlers append here from other threads, hence the lock; the text goes into
        /// the exception message when startup fails.
        /// </summary>
        private readonly StringBuilder log = new StringBuilder();
        private readonly string root;

        public Host() : this(null)
        {
        }

        /// <param name="northwindDb">The database file for NORTHWIND_DB; null for serve.sh's own.</param>
        internal Host(string northwindDb)
        {
            // setsid puts bash and every server it starts into their own session, apart from the
            // test runner's group.
            var info = new ProcessStartInfo("setsid", "bash serve.sh")
            {
                WorkingDirectory = Path.Combine(Sandbox.RepoRoot, "003_MobileMVCSampleBrowser"),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            int port = FreePort();
            info.EnvironmentVariables["PORT"] = port.ToString();
            info.EnvironmentVariables["FCGI_PORT"] = FreePort().ToString();
            if (northwindDb != null)
            {
                info.EnvironmentVariables["NORTHWIND_DB"] = northwindDb;
            }

            root = "http://127.0.0.1:" + port;
            // The handlers are attached before the Begin...ReadLine calls start the asynchronous
            // reads.
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // nginx answers 502 until the ASP.NET host listens; the first page also waits while
            // the views compile.
            for (DateTime end = DateTime.Now.AddMinutes(2); ; Thread.Sleep(500))
            {
                // A WebException, such as a refused connection or a 502, is retried every 500 ms
                // until two minutes pass or the process exits; after that, or on any other
                // exception, the group is stopped and the log is thrown with the error.
                try
                {
                    Request("/", "GET", null, null);
                    break;
                }
                catch (WebException) when (DateTime.Now < end && !process.HasExited)
                {
                }
                catch (Exception e)
                {
                    Dispose();
                    throw new InvalidOperationException("The host did not answer:\n" + log, e);
                }
            }
        }

        /// <summary>
        /// A null userAgent leaves the request's User-Agent header unset.
        /// </summary>
        public string Get(string path, string userAgent = null)
        {
            return Request(path, "GET", userAgent, null);
        }

        public string Post(string path, string form)
        {
            return Request(path, "POST", null, form);
        }

        /// <summary>
        /// A response status of 400 or higher makes GetResponse throw a WebException, so callers
        /// never get an error page as text; the 120000 ms timeout is two minutes.
        /// </summary>
        private string Request(string path, string method, string userAgent, string form)
        {
            var request = (HttpWebRequest)WebRequest.Create(root + path);
            request.Method = method;
            request.Timeout = 120000;
            request.UserAgent = userAgent;
            if (form != null)
            {
                // The form string is sent as given, UTF-8 encoded, so callers must pass it already
                // URL-encoded.
                byte[] body = Encoding.UTF8.GetBytes(form);
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port; the listener is stopped so the serve
            // script can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // serve.sh stops both servers on TERM; the group's KILL follows if it does not.
            Kill("TERM");
            // TERM gets ten seconds before the group is sent KILL.
            if (!process.WaitForExit(10000))
            {
                Kill("KILL");
            }
        }

        private void Kill(string signal)
        {
            // "--" ends kill's options, so "-" plus the id is read as the process group to signal,
            // not as a signal.
            using (var kill = Process.Start("kill", "-" + signal + " -- -" + process.Id))
            {
                kill.WaitForExit();
            }
        }
    }
}
