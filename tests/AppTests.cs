/*
 * Runs App through the stub host to check the startup page and the error path.
 */
namespace SilverlightApplication1.Tests {
    using System.Windows;
    using Xunit;

    public class AppTests {
        [Fact]
        public void StartShowsMainPageWithItsParts() {
            MainPage page = Assert.IsType<MainPage>(Host.Start(new App()).RootVisual);
            Assert.IsType<System.Windows.Controls.Grid>(page.FindName("LayoutRoot"));
            Assert.IsType<Telerik.Windows.Controls.RadChart>(page.FindName("chartCarDwell"));
        }

        [Fact]
        public void ErrorEscapingStartupIsHandledAndReachesThePage() {
            App app = new App();
            bool handled = false;
            app.Startup += (s, e) => throw new System.Exception("bad \"day\"\r\nD8");
            app.UnhandledException += (s, e) => handled = e.Handled;
            System.IO.StringWriter page = new System.IO.StringWriter();
            // The stub Eval writes scripts to standard error, so capturing it catches the script
            // sent for the error.
            System.Console.SetError(page);
            Host.Start(app);
            Assert.True(handled);
            // Expects the double quotes turned into apostrophes and the CRLF into an escaped \n;
            // had the error stayed unhandled, Run would have rethrown it out of Host.Start.
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application bad 'day'\\nD8", page.ToString());
        }
    }
}
