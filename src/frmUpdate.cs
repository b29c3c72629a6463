using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Wochenplangestalter
{
    /// <summary>
    /// Update check: reads the version file (root element wochenplanversion with version and
    /// download) and compares its version with the program's own assembly version.
    /// </summary>
    public partial class frmUpdate : Form
    {
        private string url;

        public frmUpdate(string url)
        {
            InitializeComponent();
            // The appSetting UpdateUrl, when set, replaces the handed URL (e.g. the stand-in in stubs/update).
            string eintrag = ConfigurationManager.AppSettings["UpdateUrl"];
            this.url = string.IsNullOrEmpty(eintrag) ? url : eintrag;
        }
        ///<summary>
        ///Liest die Versionsdatei und zeigt das Ergebnis des Vergleichs an
        ///</summary>
        private void frmUpdate_Load(object sender, EventArgs e)
        {
            Version eigene = Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                var anfrage = WebRequest.Create(url);
                anfrage.Timeout = 10000;
                XElement wurzel;
                using (var antwort = anfrage.GetResponse())
                    wurzel = XElement.Load(antwort.GetResponseStream());
                // A missing or malformed version element throws as well and ends in the catch below.
                Version neueste = new Version((string)wurzel.Element("version"));
                if (neueste > eigene)
                {
                    lbl_info.Text = "Eine neuere Version ist verfügbar: " + neueste + " (installiert: " + eigene.ToString(3) + ").\nDownload:";
                    link_download.Text = (string)wurzel.Element("download");
                    link_download.Visible = true;
                }
                else
                    lbl_info.Text = "Sie verwenden die neueste Version (" + eigene.ToString(3) + ").";
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Die Update-Prüfung ist fehlgeschlagen:\n" + ex.Message + "\n(" + url + ")";
            }
        }

        private void link_download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // as in form_Main: on Linux the desktop's xdg-open hands the page to the browser
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + link_download.Text + "\"");
                else
                    Process.Start(link_download.Text);
            }
            catch (Exception ex)
            {
                // no browser for the desktop (e.g. xdg-open missing on Linux)
                lbl_info.Text = "Der Browser konnte nicht gestartet werden: " + ex.Message;
            }
        }
    }
}
