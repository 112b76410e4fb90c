/*
 * Checks a freshly shown main window's title, prompt and Start button. The assembly attribute runs
 * test classes one at a time, since they all share the open forms list and saved settings.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ArithmeticsDrill.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void MainWindowOpensWithTitleAndMessage()
        {
            var form = new ArithmeticsDrill();
            form.Show();
            Assert.Equal("ArithmeticsDrill", form.Text);
            Assert.Equal("Click Start button to set drill options and start training.",
                Ui.Find<Control>(form, "txtBoxMessage").Text);
            Assert.True(Ui.Find<Control>(form, "btnStart").Visible);
        }
    }
}
