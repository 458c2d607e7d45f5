namespace SilverlightApplication1 {
    public partial class MainPage : System.Windows.Controls.UserControl {
        /// <summary>
        /// Both fields stay null until InitializeComponent runs FindName after loading
        /// MainPage.xaml.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal Telerik.Windows.Controls.RadChart chartCarDwell;
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (this._contentLoaded) {
                return;
            }
            this._contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SilverlightApplication1;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.chartCarDwell = ((Telerik.Windows.Controls.RadChart)(this.FindName("chartCarDwell")));
        }
    }
}
