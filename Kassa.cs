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
        }
    }
}
