using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using KASSA_1._0.Components;
using Xunit;

namespace KASSA_1._0.Tests
{
    public class KassaTests
    {
        public KassaTests()
        {
            Connect.Server = ComponentsTests.Stub;
        }

        static Kassa Shown()
        {
            Kassa kassa = new Kassa();
            kassa.Show();
            return kassa;
        }

        static Kassa SignedIn(string password)
        {
            Kassa kassa = Shown();
            kassa.textBox1.Text = "kassir";
            kassa.textBox2.Text = password;
            kassa.button1.PerformClick();
            return kassa;
        }

        static void Find(Kassa kassa, string barcode)
        {
            int index = kassa.dataGridView1.Rows.Add(barcode);
            kassa.dataGridView1.CurrentCell = kassa.dataGridView1.Rows[index].Cells[0];
            kassa.button2.PerformClick();
        }

        [Fact]
        public void LayoutFollowsScreen()
        {
            using (Kassa kassa = Shown())
            {
                Assert.Equal(new[] { 620, 620, 620 }, new[] { kassa.button1.Top, kassa.button2.Top, kassa.button3.Top });
                Assert.Equal(520, kassa.dataGridView1.Height);
                Assert.Equal(new System.Drawing.Point(590, 590), kassa.label2.Location);
                Assert.Equal(1163, kassa.linkLabel1.Left);
                Assert.Equal(1252, kassa.label30.Left);
            }
        }

        [Fact]
        public void VersionLabelShowsProgramVersion()
        {
            using (Kassa kassa = Shown())
            {
                Assert.Equal("1.0.0", kassa.label30.Text);
            }
        }

        [Fact]
        public void UpdateWithoutServerVersionSaysUnavailable()
        {
            int boxes = 0;
            using (Kassa kassa = Shown())
            using (Timer timer = new Timer { Interval = 100, Enabled = true })
            {
                timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != kassa).ToList()) { box.Close(); boxes++; } };
                foreach (string server in new[] { ComponentsTests.Stub + "/nothing", "http://127.0.0.1:1" })
                {
                    Connect.Server = server;
                    new KassaVersion().DownloadVersion();
                    for (int i = 0; i < 100 && boxes < 1; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.Equal(1, boxes--);
                }
            }
        }

        [Fact]
        public void SignInKeepsToken()
        {
            new KassaRegistry().KassaRegistryCreate("login", "");
            using (Kassa kassa = SignedIn("12345"))
            {
                Assert.Equal("200", kassa.label2.Text);
                Assert.Equal(32, new KassaRegistry().KassaRegistryInfo("login").Length);
            }
            using (Kassa kassa = SignedIn("неверный"))
            {
                Assert.Equal("401", kassa.label2.Text);
            }
        }

        [Fact]
        public void FindFillsRowOrShowsStatus()
        {
            using (Kassa kassa = SignedIn("12345"))
            {
                Find(kassa, "4600000000011");
                Assert.Equal("Хлеб", kassa.dataGridView1.Rows[0].Cells[1].Value);
                Assert.Equal("45.5", kassa.dataGridView1.Rows[0].Cells[2].Value);
                Find(kassa, "0000000000000");
                Assert.Equal("404", kassa.label2.Text);
                Assert.Null(kassa.dataGridView1.Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void FindWithoutTokenShowsUnauthorized()
        {
            new KassaRegistry().KassaRegistryCreate("login", "чужой");
            using (Kassa kassa = Shown())
            {
                Find(kassa, "4600000000011");
                Assert.Equal("401", kassa.label2.Text);
            }
        }

        [Fact]
        public void BasketShowsSum()
        {
            using (Kassa kassa = SignedIn("12345"))
            {
                kassa.dataGridView1.Rows.Add("4600000000011");
                kassa.dataGridView1.Rows.Add("4600000000028");
                kassa.button3.PerformClick();
                Assert.Equal("135.4", kassa.label2.Text);
            }
        }

        [Fact]
        public void ApiMainKeepsAnswer()
        {
            Api api = new Api();
            api.Auth("kassir", "12345");
            Task.Run(() => api.Main(new { barcode = "4600000000028" })).Wait();
            Assert.Contains("Молоко", api.InboxData);
        }
    }
}
