using System.IO;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    public class StartTests
    {
        [Fact]
        public void IsCheckWithNoOldFileLeavesDataAlone()
        {
            using (var t = new TestData())
            {
                Assert.Equal(2, DataConvert.GetInstance().IsCheck());
                Assert.False(Directory.Exists(t.Data("")));
            }
        }

        [Fact]
        public void MessageBoxIsClosed()
        {
            using (var t = new TestData())
            {
                var texts = TestData.CloseDialogs(() => System.Windows.Forms.MessageBox.Show("hello", "caption"));
                Assert.Contains(texts, s => s.Contains("hello"));
            }
        }
    }
}
