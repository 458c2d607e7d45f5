/*
 * Wires up the startup, exit and unhandled-error handlers, then loads the application XAML.
 * Startup makes a new MainPage the root visual. Without an attached debugger, unhandled errors are
 * marked handled and later rethrown as a JavaScript error in the hosting page.
 */
namespace SilverlightApplication1 {
    public class App : System.Windows.Application {
        private bool _contentLoaded;
        public App() {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
            this.InitializeComponent();
        }
        
        private void Application_Startup(object sender, System.Windows.StartupEventArgs e) {
            this.RootVisual = new MainPage();
        }
        
        private void Application_Exit(object sender, System.EventArgs e) {
        }
        
        private void Application_UnhandledException(object sender, System.Windows.ApplicationUnhandledExceptionEventArgs e) {
            if (!System.Diagnostics.Debugger.IsAttached) {
                // Marking the error handled keeps the application running instead of letting it
                // shut down.
                e.Handled = true;
                System.Windows.Deployment.Current.Dispatcher.BeginInvoke(delegate() {
                    this.ReportErrorToDOM(e);
                });
            }
        }
        
        private void ReportErrorToDOM(System.Windows.ApplicationUnhandledExceptionEventArgs e) {
            try {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes become single quotes so the text cannot end the JavaScript string
                // literal early, and CRLF pairs become the escape sequence \n so the literal stays
                // on one line.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n");
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// The _contentLoaded flag makes repeated calls no-ops, so the XAML loads once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (this._contentLoaded) {
                return;
            }
            this._contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SilverlightApplication1;component/App.xaml", System.UriKind.Relative));
        }
    }
}
