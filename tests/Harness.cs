using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ExcelHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuataVex.Tests
{
    /// <summary>
    /// Loads the add-in as Excel does, runs the service in-process and answers dialogs as a user.
    /// </summary>
    internal static class Harness
    {
        private static readonly Lazy<string> service = new Lazy<string>(() =>
        {
            string url = "http://localhost:" + FreePort() + "/";
            new Service.WebService(url).Start();
            return url;
        });

        /// <summary>
        /// The in-process service's address, started on first use.
        /// </summary>
        public static string ServiceUrl { get { return service.Value; } }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// A fresh Excel with the add-in loaded; connected to the service when asked.
        /// </summary>
        public static AddInHost Load(out RbnData ribbon, bool connect = false)
        {
            Applife.ServiceBaseUrl = null;
            AddInHost host = AddInHost.Load(typeof(RbnData).Assembly.Location);
            ribbon = (RbnData)host.Ribbons.Single();
            if (connect)
            {
                Applife.ConnectWithServer(ServiceUrl);
            }
            return host;
        }

        /// <summary>
        /// Runs the action while a timer answers each dialog it opens: message boxes are closed,
        /// other forms are passed to answer (closed when none is given). Returns the dialogs' texts.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            var seen = new List<Form>();
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(message != null ? (string)message.GetValue(form) : form.GetType().Name);
                    if (message == null && answer != null)
                    {
                        answer(form);
                    }
                    else
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
