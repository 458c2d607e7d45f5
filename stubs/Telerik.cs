// Stand-in for Telerik's chart controls: a RadChart that draws nothing and the ViewModelBase src/ derives from.
namespace Telerik.Windows.Controls {
    public class RadChart : System.Windows.FrameworkElement {
    }

    public abstract class ViewModelBase : System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace Telerik.Windows.Controls.Charting {
    public class ChartItemClickEventArgs : System.EventArgs {
    }
}
