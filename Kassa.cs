using System;
using System.Windows.Forms;

using KASSA_1._0.Components;

namespace KASSA_1._0
{
    public partial class Kassa : Form
    {
        public Kassa()
        {
            InitializeComponent();
        }

        private void Kassa_Load(object sender, EventArgs e)
        {
            WSize.Main(Name);
            label30.Text = new KassaVersion().AboutVersion();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new KassaVersion().DownloadVersion();
        }
    }
}
