using Xunit;

namespace KASSA_1._0.Tests
{
    public class KassaTests
    {
        [Fact]
        public void LayoutFollowsScreen()
        {
            using (Kassa kassa = new Kassa())
            {
                kassa.Show();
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
            using (Kassa kassa = new Kassa())
            {
                kassa.Show();
                Assert.Equal("1.0.0", kassa.label30.Text);
            }
        }
    }
}
