/*
 * Checks ViewModel's fixed seven-day data, its colour rule, and that change notifications fire
 * only for new values.
 */
namespace SilverlightApplication1.Tests {
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Media;
    using Xunit;

    public class ViewModelTests {
        [Fact]
        public void DataIsSevenDaysAndOnlyAboveFiveIsGreen() {
            ViewModel model = new ViewModel();
            Assert.Equal(new[] { "D1", "D2", "D3", "D4", "D5", "D6", "D7" }, model.Data.Select(d => d.ExtendedDay));
            Assert.Equal(new double[] { 1, 5, 2, 1, 2, 3, 7 }, model.Data.Select(d => d.AverageDwell));
            Color red = Colors.Red, green = Colors.Green;
            // Only 7 exceeds five; day D2's 5 stays red, so the green rule is a strict
            // greater-than.
            Assert.Equal(new[] { red, red, red, red, red, red, green }, model.Data.Select(d => ((SolidColorBrush)d.PopulationColor).Color));
        }

        [Fact]
        public void ChangesAreRaisedOnlyForNewValues() {
            ViewModel model = new ViewModel();
            ChartData day = model.Data[0];
            List<string> raised = new List<string>();
            model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            day.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // Assigning the same collection and the same dwell must raise nothing, from the model
            // or the day.
            model.Data = model.Data;
            day.AverageDwell = day.AverageDwell;
            Assert.Empty(raised);
            model.Data = new System.Collections.ObjectModel.ObservableCollection<ChartData>();
            // Replacing the collection raises only Data on the model; the earlier day raises
            // nothing.
            Assert.Equal(new[] { "Data" }, raised);
        }
    }
}
