/*
 * Builds the page by loading its XAML layout; the chart item-click handler is currently empty.
 */
namespace SilverlightApplication1 {
    public partial class MainPage : System.Windows.Controls.UserControl {
        public MainPage() {
            this.InitializeComponent();
        }
        
        private void ChartArea_ItemClick(object sender, Telerik.Windows.Controls.Charting.ChartItemClickEventArgs e) {
        }
    }
}
