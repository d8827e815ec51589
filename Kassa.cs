using System;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json;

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

        private void button1_Click(object sender, EventArgs e)
        {
            label2.Text = new Api().Auth(textBox1.Text, textBox2.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            dynamic product = JsonConvert.DeserializeObject(new Api().JsonData(new { barcode = row.Cells[0].Value }));

            if (product.status == 200)
            {
                row.Cells[1].Value = (string)product.name;
                row.Cells[2].Value = (string)product.price;
            }
            else
            {
                label2.Text = product.status;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            var basket = dataGridView1.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[0].Value)).Where(barcode => barcode != "");
            dynamic total = JsonConvert.DeserializeObject(new Api().JsonDataBasket(new { basket }));

            label2.Text = total.status == 200 ? total.sum : total.status;
        }
    }
}
