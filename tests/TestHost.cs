using System;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

using Outlook = Microsoft.Office.Interop.Outlook;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENRERIO.Tests
{
    /// <summary>The add-in loaded as the host loads it, on a fresh registry key, optionally behind the gateway stand-in.</summary>
    internal sealed class TestHost : IDisposable
    {
        /// <summary>
        /// Every test uses this one key, which is why test parallelization is turned off for the
        /// assembly.
        /// </summary>
        public const string Key = "HKEY_CURRENT_USER\\Software\\NorreRen\\Office\\Outlook\\FENRERIO";

        public readonly Outlook.Application Outlook;
        public readonly FENRERIO AddIn;
        public readonly SMSGatewayStub.Gateway Gateway;

        public TestHost(TimeSpan? gatewayDelay = null)
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\NorreRen\\Office\\Outlook\\FENRERIO", false);
            if (gatewayDelay != null)
            {
                Gateway = new SMSGatewayStub.Gateway(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gateway-data.txt"), gatewayDelay.Value);
                // Binding to port 0 lets the system pick a free port; the listener is released so
                // that the gateway can bind that port.
                TcpListener port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                int free = ((IPEndPoint)port.LocalEndpoint).Port;
                port.Stop();
                Gateway.Start(free);
            }

            Outlook = new Outlook.Application(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "contacts.txt"));
            ServiceContainer services = new ServiceContainer();
            services.AddService(typeof(Outlook.Application), Outlook);
            AddIn = new FENRERIO(new Microsoft.Office.Tools.Outlook.Factory(), services);
            AddIn.RunStartup();
            // Waits up to about five seconds, 100 checks 50 ms apart, for Initialized, and goes on
            // without failing if it never becomes true.
            for (int i = 0; i < 100 && !AddIn.Initialized; i++) Thread.Sleep(50);
        }

        public Outlook.MAPIFolder Folder(Outlook.OlDefaultFolders folder)
        {
            return Outlook.Session.GetDefaultFolder(folder);
        }

        /// <summary>Runs <paramref name="action"/> and closes each message box it shows, as a user would.</summary>
        public static void CloseMessageBoxes(Action action)
        {
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true })
            {
                // The Windows Forms timer ticks through the thread's message loop, so it can fire
                // while action sits in a modal loop; each tick closes every modal form in
                // Application.OpenForms.
                closer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) box.Close(); };
                action();
            }
        }

        public void Dispose()
        {
            AddIn.RunShutdown();
            if (Gateway != null) Gateway.Stop();
        }
    }
}
