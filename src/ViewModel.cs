/*
 * Supplies chart data. The ViewModel fills an observable collection with seven fixed sample points
 * when it is constructed. Each ChartData raises PropertyChanged when a value changes, and
 * PopulationColor derives a brush from AverageDwell.
 */
namespace SilverlightApplication1 {
    using Telerik.Windows.Controls;
    
       
    using System.Collections.ObjectModel;
    
    
    public class ViewModel : ViewModelBase {
        
        private System.Collections.ObjectModel.ObservableCollection<ChartData> data;
        
        public ViewModel() {
            this.Data = GetData();
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ChartData> Data {
            get {
                return this.data;
            }
            set {
                // The notification is raised only when a different collection reference is
                // assigned, so assigning the same instance again does nothing.
                if ((this.data != value)) {
                    this.data = value;
                    this.OnPropertyChanged("Data");
                }
            }
        }
        
        /// <summary>
        /// Each call returns a new collection holding days D1 to D7 with AverageDwell values 1, 5,
        /// 2, 1, 2, 3 and 7.
        /// </summary>
        private static System.Collections.ObjectModel.ObservableCollection<ChartData> GetData() {
			ObservableCollection<ChartData> coll = new ObservableCollection<ChartData>();

			coll.Add(new ChartData() { AverageDwell = 1, ExtendedDay = "D1" });
			coll.Add(new ChartData() { AverageDwell = 5, ExtendedDay = "D2" });
			coll.Add(new ChartData() { AverageDwell = 2, ExtendedDay = "D3" });
			coll.Add(new ChartData() { AverageDwell = 1, ExtendedDay = "D4" });
			coll.Add(new ChartData() { AverageDwell = 2, ExtendedDay = "D5" });
			coll.Add(new ChartData() { AverageDwell = 3, ExtendedDay = "D6" });
			coll.Add(new ChartData() { AverageDwell = 7, ExtendedDay = "D7" });

            return coll;
        }
    }
    
    public class ChartData : global::System.ComponentModel.INotifyPropertyChanged {
        
        private double averageDwell;
        
        private string extendedDay;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public double AverageDwell {
            get {
                return this.averageDwell;
            }
            set {
                // Assigning an equal value skips the notification.
                if ((this.averageDwell != value)) {
                    this.averageDwell = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("AverageDwell"));
                }
            }
        }
        
        public string ExtendedDay {
            get {
                return this.extendedDay;
            }
            set {
                if ((this.extendedDay != value)) {
                    this.extendedDay = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExtendedDay"));
                }
            }
        }
        
        public System.Windows.Media.Brush PopulationColor {
            get {
				// The comparison is strictly greater than 5, so 7 gives green and 5 gives red.
				// Each read creates a new brush.
				return this.AverageDwell > 5 ? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Green) : new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
            }
        }
        
        protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args) {
			// With no subscribers the event is null, so this check prevents a
			// NullReferenceException.
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, args);
			}
        }
    }
}
