// Example host: does Outlook's part and no more. It builds the stand-in Outlook session, loads the
// add-in as the VSTO runtime does, shows the buttons of its ribbon (a click calls their callbacks),
// lists the notices that arrive in the Inbox, and shuts the add-in down when its window closes.
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Host
{
    /// <summary>
    /// Supplies the one member the ribbon callbacks read, Id, so each callback receives the id
    /// attribute of the button it was invoked for.
    /// </summary>
    internal class RibbonControl : Office.IRibbonControl
    {
        public RibbonControl(string id) { Id = id; }
        public string Id { get; private set; }
    }

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Outlook.Application outlook = new Outlook.Application(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "contacts.txt"));
            ServiceContainer services = new ServiceContainer();
            // Registered under its interop type so the service provider handed to the add-in can
            // return it; this has to happen before the add-in is constructed.
            services.AddService(typeof(Outlook.Application), outlook);

            FENRERIO.FENRERIO addIn = new FENRERIO.FENRERIO(new Microsoft.Office.Tools.Outlook.Factory(), services);
            // Startup runs before the ribbon is requested and before any button exists, so no
            // callback can reach the add-in before it has started.
            addIn.RunStartup();
            Office.IRibbonExtensibility ribbon = addIn.RequestRibbon();

            Form window = new Form { Text = "Outlook (example host)", Width = 640, Height = 480 };
            FlowLayoutPanel ribbonBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
            TextBox inboxView = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            window.Controls.Add(inboxView);
            window.Controls.Add(ribbonBar);

            XNamespace ns = "http://schemas.microsoft.com/office/2009/07/customui";
            // Buttons are matched by the customui 2009/07 namespace, so button elements in any
            // other namespace give no buttons here.
            foreach (XElement button in XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer")).Descendants(ns + "button"))
            {
                // One array per button is shared by the label call and the click callback, so both
                // receive the same control id.
                object[] control = { new RibbonControl((string)button.Attribute("id")) };
                Button ribbonButton = new Button { AutoSize = true };
                // The getLabel and onAction attributes hold method names that are looked up by
                // reflection among the ribbon object's public methods and invoked with the control
                // as their only argument.
                ribbonButton.Text = (string)ribbon.GetType().GetMethod((string)button.Attribute("getLabel")).Invoke(ribbon, control);
                string onAction = (string)button.Attribute("onAction");
                // onAction is a new local in each pass of the loop, so each lambda captures the
                // method name of its own button.
                ribbonButton.Click += (s, e) => ribbon.GetType().GetMethod(onAction).Invoke(ribbon, control);
                ribbonBar.Controls.Add(ribbonButton);
            }

            Outlook.MAPIFolder inbox = outlook.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
            // Counts the Inbox items already appended, so each tick skips that many and appends
            // only those that come after them.
            int shown = 0;
            // A Windows Forms timer ticks on the UI thread, so the handler can write to inboxView
            // directly.
            Timer inboxWatch = new Timer { Interval = 1000, Enabled = true };
            inboxWatch.Tick += (s, e) =>
            {
                // Cast throws InvalidCastException as soon as it meets an Inbox item that is not a
                // MailItem.
                foreach (Outlook.MailItem notice in inbox.Items.Cast<Outlook.MailItem>().Skip(shown))
                {
                    inboxView.AppendText("Inbox: " + notice.Subject + Environment.NewLine + notice.Body + Environment.NewLine + Environment.NewLine);
                    shown++;
                }
            };

            // FormClosed is raised before Application.Run returns, so the add-in shuts down while
            // the message loop is still running.
            window.FormClosed += (s, e) => addIn.RunShutdown();
            Application.Run(window);
        }
    }
}
