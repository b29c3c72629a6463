/*
 * Runs frmUpdate's check against a local HttpListener and opens the About dialog from form_Main,
 * reading label and link texts back through TestHelfer. The update test expects the program's own
 * version 2.0.0 and covers, on one port and in this order, a newer version, an equal one, an
 * answer without XML version and no server at all.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Wochenplangestalter.Tests
{
    public class HilfeTests
    {
        /// <summary>Runs the update check against the URL and returns the dialog's text and link.</summary>
        private static string[] Pruefe(string url)
        {
            // Show raises Load, which does the whole check synchronously, so the texts are final
            // when read; the link text counts only while the link is visible.
            using (var f = new frmUpdate(url))
            {
                f.Show();
                var link = TestHelfer.Feld<LinkLabel>(f, "link_download");
                return new[] { TestHelfer.Feld<Label>(f, "lbl_info").Text, link.Visible ? link.Text : "" };
            }
        }

        /// <summary>Serves the text for every request on 127.0.0.1:port on a worker thread.</summary>
        private static HttpListener Server(int port, string text)
        {
            var l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:" + port + "/");
            l.Start();
            AsyncCallback antworte = null;
            antworte = ar =>
            {
                try
                {
                    var c = l.EndGetContext(ar);
                    // The next BeginGetContext is armed before answering so later requests are
                    // served too; once Close stops the listener, EndGetContext throws and the
                    // empty catch ends the chain.
                    l.BeginGetContext(antworte, null);
                    var b = Encoding.UTF8.GetBytes(text);
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
                catch (Exception) { }
            };
            l.BeginGetContext(antworte, null);
            return l;
        }

        private static string Xml(string version)
        {
            return "<wochenplanversion><version>" + version + "</version><download>http://127.0.0.1/dl.html</download></wochenplanversion>";
        }

        [Fact]
        public void Update_NeuereGleicheKeinServer()
        {
            // Binding port 0 and stopping again yields a port that was free a moment ago; the same
            // URL then serves every case, and in the last one nothing listens there.
            var frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            string url = "http://127.0.0.1:" + port + "/wochenplanversion.xml";

            var server = Server(port, Xml("2.1.0"));
            var neuer = Pruefe(url);
            server.Close();
            Assert.Contains("2.1.0", neuer[0]);
            Assert.Contains("installiert: 2.0.0", neuer[0]);
            Assert.Equal("http://127.0.0.1/dl.html", neuer[1]);

            server = Server(port, Xml("2.0.0"));
            var gleich = Pruefe(url);
            server.Close();
            Assert.Contains("neueste Version (2.0.0)", gleich[0]);
            Assert.Equal("", gleich[1]);

            // This parses as XML but has no version element, so new Version gets null and throws,
            // which ends in the failure text.
            server = Server(port, "<html>Nicht gefunden</html>");
            var keinXml = Pruefe(url);
            server.Close();
            Assert.Contains("fehlgeschlagen", keinXml[0]);

            // No server now: the request fails, the catch in frmUpdate_Load reports it and the
            // link stays hidden.
            var weg = Pruefe(url);
            Assert.Contains("fehlgeschlagen", weg[0]);
            Assert.Equal("", weg[1]);
        }

        [Fact]
        public void Ueber_ZeigtNameUndVersion()
        {
            var main = TestHelfer.StarteMain();
            string text = "";
            // The answer gathers every label of the opened dialog before closing it with OK.
            TestHelfer.Antworte(f =>
            {
                foreach (var l in TestHelfer.Alle<Label>(f))
                    text += l.Text + "\n";
                f.DialogResult = DialogResult.OK;
            });
            TestHelfer.Klicke(main, "button_ueber_Click");
            main.Dispose();
            Assert.Contains("Wochenplangestalter", text);
            Assert.Contains("Version 2.0.0", text);
            Assert.Contains("Max Mustermann", text);
        }
    }
}
