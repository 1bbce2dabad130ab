using System;
using System.Windows.Forms;
using FenleTor;
using NLog;
using sellarex.WebCennik;

namespace sellarex
{
    /// <summary>
    /// Okno rysunków towaru (sellarex.RysunkiOnLinePobierz): kontrolka UCRysunki na całym oknie;
    /// rysunki pobiera z serwisu przy pierwszym pokazaniu okna.
    /// </summary>
    public class formRysunki : Form
    {
        private UCRysunki ucRysunki;

        public formRysunki(Control parent, clsLngForm cLng, Logger logger)
        {
            ucRysunki = new UCRysunki(this, cLng, logger);
            ucRysunki.Dock = DockStyle.Fill;
            ucRysunki.pShowInForm = true;
            ClientSize = ucRysunki.Size;
            Controls.Add(ucRysunki);
            MinimizeBox = false;
            Name = "formRysunki";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Rysunki";
            if (cLng != null)
            {
                Text = cLng.GetText(Name, Text);
            }
            Shown += new EventHandler(formRysunki_Shown);
        }

        public void SetSwww(ServCennik swww)
        {
            ucRysunki.pWsCennik = swww;
        }

        public void SetArtykulNumer(string artykulNumer)
        {
            ucRysunki.pArtykulNumer = artykulNumer;
        }

        public void SetProducentId(short producentId)
        {
            ucRysunki.pProducentId = producentId;
        }

        public void SetTowarKod(string towarKod)
        {
            ucRysunki.pTowarKod = towarKod;
        }

        private void formRysunki_Shown(object sender, EventArgs e)
        {
            ucRysunki.RysunkiLoad();
        }
    }
}
