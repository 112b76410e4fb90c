using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ArithmeticsDrill.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTitleAndMessage()
        {
            using (var form = new ArithmeticsDrill())
            {
                form.Show();
                Assert.Equal("ArithmeticsDrill", form.Text);
                Assert.Equal("Click Start button to set drill options and start training.",
                    form.Controls.Find("txtBoxMessage", true)[0].Text);
                Assert.True(form.Controls.Find("btnStart", true)[0].Visible);
            }
        }
    }
}
