/*
 * Tests check, through its public members only, that a new ViewModel fills both series with 4096
 * points indexed 0 to 4095, with values in 10 to 29 and 50 to 69, that two instances get identical
 * values, and that its setters raise PropertyChanged only when a value differs.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WpfApplication15.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void FillsBothSeriesWithTheSameSeededPoints()
        {
            var first = new ViewModel();
            var second = new ViewModel();

            Assert.Equal(Enumerable.Range(0, 4096), first.Data.Select(p => p.Index));
            Assert.Equal(Enumerable.Range(0, 4096), first.Data2.Select(p => p.Index));
            Assert.All(first.Data, p => Assert.InRange(p.Data, 10, 29));
            Assert.All(first.Data2, p => Assert.InRange(p.Data, 50, 69));
            // Two fresh instances must match value for value, so the generated values repeat from
            // one construction to the next.
            Assert.Equal(second.Data.Select(p => p.Data), first.Data.Select(p => p.Data));
            Assert.Equal(second.Data2.Select(p => p.Data), first.Data2.Select(p => p.Data));
        }

        [Fact]
        public void SettersNotifyOnlyWhenTheValueChanges()
        {
            var model = new ViewModel();
            var raised = new List<string>();
            model.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            var header = "12";
            var content = 34.0;
            var data = new List<ChartData>();

            model.DisplayHeader = header;
            model.DisplayContent = content;
            model.Data = data;
            Assert.Equal(new[] { "DisplayHeader", "DisplayContent", "Data" }, raised);

            raised.Clear();
            // The same string, the current double and the same list reference count as unchanged,
            // so none of these three assignments may raise an event.
            model.DisplayHeader = header;
            model.DisplayContent = model.DisplayContent;
            model.Data = data;
            Assert.Empty(raised);
        }
    }
}
