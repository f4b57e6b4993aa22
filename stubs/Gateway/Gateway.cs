// Stand-in for the SMS gateway, a server that cannot be reached from here: a small HTTP server on
// 127.0.0.1 that does the gateway's work for real, with the accounts and unreachable numbers of a
// data file (gateway-data.txt). It answers smssender.php (account info with mpinternal=2, else
// sending) and smsstatus.php (delivery reports), and writes its address into the add-in's
// GatewayURL registry value.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Microsoft.Win32;

namespace SMSGatewayStub
{
    public class Gateway
    {
        private const decimal PricePerPart = 0.09m;

        private class Account
        {
            public string Password, Sender;
            public bool Prepaid, FixSender, Receive;
            public decimal Balance;
        }

        public class Message
        {
            public string Id, UserID, Source, Dest, Text;
            public DateTime Sent;
        }

        private readonly Dictionary<string, Account> fAccounts = new Dictionary<string, Account>();
        private readonly HashSet<string> fUnreachable = new HashSet<string>();
        private readonly List<Message> fMessages = new List<Message>();
        private readonly TimeSpan fDelay;
        private HttpListener fListener;
        private int fNextId = 1000;

        public Gateway(string dataFile, TimeSpan deliveryDelay)
        {
            fDelay = deliveryDelay;
            foreach (string[] f in File.ReadAllLines(dataFile).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split(';')))
            {
                if (f[0] == "account")
                {
                    fAccounts[f[1]] = new Account { Password = f[2], Prepaid = f[3] == "1", Balance = decimal.Parse(f[4], CultureInfo.InvariantCulture),
                                                    FixSender = f[5] == "1", Sender = f[6], Receive = f[7] == "1" };
                }
                else if (f[0] == "unreachable")
                {
                    fUnreachable.Add(f[1]);
                }
            }
        }

        /// <summary>The messages accepted so far.</summary>
        public Message[] Messages
        {
            get { lock (fMessages) return fMessages.ToArray(); }
        }

        /// <summary>Listens on 127.0.0.1:port and points the add-in's GatewayURL at it.</summary>
        public string Start(int port)
        {
            string lUrl = "http://127.0.0.1:" + port + "/";
            fListener = new HttpListener();
            fListener.Prefixes.Add(lUrl);
            fListener.Start();
            new Thread(serve) { IsBackground = true }.Start();
            // Flushed at once: Mono's registry writes its files only a while later.
            using (RegistryKey lKey = Registry.CurrentUser.CreateSubKey("Software\\NorreRen\\Office\\Outlook\\FENRERIO"))
            {
                lKey.SetValue("GatewayURL", lUrl);
                lKey.Flush();
            }
            return lUrl;
        }

        public void Stop()
        {
            fListener.Close();
        }

        private void serve()
        {
            while (fListener.IsListening)
            {
                HttpListenerContext lContext;
                try { lContext = fListener.GetContext(); }
                catch (Exception) { return; }

                NameValueCollection lQuery = HttpUtility.ParseQueryString(lContext.Request.Url.Query, Encoding.UTF8);
                string lAnswer;
                lock (fMessages)
                {
                    switch (lContext.Request.Url.AbsolutePath)
                    {
                        case "/smssender.php": lAnswer = lQuery["mpinternal"] == "2" ? accountInfo(lQuery) : send(lQuery); break;
                        case "/smsstatus.php": lAnswer = status(lQuery); break;
                        default: lContext.Response.StatusCode = 404; lAnswer = ""; break;
                    }
                }

                byte[] lBody = Encoding.UTF8.GetBytes(lAnswer);
                lContext.Response.ContentType = "text/plain; charset=utf-8";
                lContext.Response.OutputStream.Write(lBody, 0, lBody.Length);
                lContext.Response.Close();
            }
        }

        private Account login(NameValueCollection aQuery)
        {
            Account lAccount;
            if (fAccounts.TryGetValue(aQuery["userid"] ?? "", out lAccount) && lAccount.Password == aQuery["password"]) return lAccount;
            return null;
        }

        private string accountInfo(NameValueCollection aQuery)
        {
            Account lAccount = login(aQuery);
            if (lAccount == null) return "{\"result\":\"error\",\"errortext\":\"Benutzerkennung oder Passwort falsch\"}";
            return string.Format(CultureInfo.InvariantCulture,
                "{{\"result\":\"success\",\"smsreceive\":{0},\"prepaid\":{1},\"balance\":\"{2:0.00}\",\"fix_sender\":{3},\"sender\":\"{4}\"}}",
                lAccount.Receive ? 1 : 0, lAccount.Prepaid ? 1 : 0, lAccount.Balance, lAccount.FixSender ? 1 : 0, lAccount.Sender);
        }

        private string send(NameValueCollection aQuery)
        {
            Account lAccount = login(aQuery);
            if (lAccount == null) return "SMS ERROR: 10 (Benutzerkennung oder Passwort falsch)";

            string lDest = Regex.Replace(aQuery["dest"] ?? "", @"^\+", "00");
            if (!Regex.IsMatch(lDest, @"^00[1-9][0-9]{5,14}$")) return "SMS ERROR: 20 (Zielrufnummer ungültig)";

            string lSource = lAccount.FixSender ? lAccount.Sender : (aQuery["source"] ?? "");
            if (lSource != "" && !Regex.IsMatch(lSource, @"^(\+?[0-9]{1,20}|[A-Za-z0-9\-_ ]{1,11})$")) return "SMS ERROR: 30 (Absenderkennung ungültig)";

            string lText = aQuery["userdata"] ?? "";
            if (lText.Trim() == "") return "SMS ERROR: 40 (Nachricht leer)";

            int lParts = lText.Length <= 160 ? 1 : (lText.Length + 152) / 153;
            if (lAccount.Prepaid)
            {
                if (lAccount.Balance < lParts * PricePerPart) return "SMS ERROR: 50 (Guthaben nicht ausreichend)";
                lAccount.Balance -= lParts * PricePerPart;
            }

            Message lMessage = new Message { Id = (fNextId++).ToString(), UserID = aQuery["userid"], Source = lSource, Dest = lDest, Text = lText, Sent = DateTime.Now };
            fMessages.Add(lMessage);
            return "SMS OK: " + lMessage.Id;
        }

        private string status(NameValueCollection aQuery)
        {
            Message lMessage = fMessages.FirstOrDefault(m => m.Id == aQuery["smsid"] && m.UserID == aQuery["userid"]);
            if (login(aQuery) == null) return "error:Benutzerkennung oder Passwort falsch";
            if (lMessage == null) return "";

            string lDnec = "1", lDnrc = "0", lError = "";
            if (DateTime.Now - lMessage.Sent >= fDelay)
            {
                if (fUnreachable.Contains(lMessage.Dest)) { lDnec = "2"; lDnrc = "27"; lError = "Teilnehmer nicht erreichbar"; }
                else lDnec = "0";
            }
            return "smsid:" + lMessage.Id + "\nscts:" + lMessage.Sent.ToString("yyMMddHHmmss") + "\ndnec:" + lDnec + "\ndnrc:" + lDnrc + "\nerror:" + lError;
        }

        /// <summary>Arguments: port, delivery delay in seconds.</summary>
        public static void Main(string[] args)
        {
            int lPort = args.Length > 0 ? int.Parse(args[0]) : 8025;
            int lDelay = args.Length > 1 ? int.Parse(args[1]) : 20;
            Gateway lGateway = new Gateway(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gateway-data.txt"), TimeSpan.FromSeconds(lDelay));
            Console.WriteLine("SMS gateway stand-in listening on " + lGateway.Start(lPort));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
