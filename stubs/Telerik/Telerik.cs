// Stand-in for Telerik UI for WPF, which no registry here serves: only the types and members that
// src/ uses. It draws nothing; a chart renderer isn't rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Charting;
using Telerik.Windows.Controls.ChartView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.ChartView")]

namespace Telerik.Charting
{
    public class DataPoint
    {
        public object Category { get; set; }
        public double Value { get; set; }
    }
}

namespace Telerik.Windows.Controls
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Holds its series as children, so that their bindings see the window's DataContext.
    /// </summary>
    public class RadCartesianChart : Panel
    {
        public RadCartesianChart()
        {
            // Transparent, not empty, so that the whole area takes mouse input.
            Background = Brushes.Transparent;
        }

        public Collection<ChartTrackBallBehavior> Behaviors { get; } = new Collection<ChartTrackBallBehavior>();
        public object HorizontalAxis { get; set; }
        public object VerticalAxis { get; set; }

        /// <summary>
        /// The horizontal position picks each series' item, the first at the left edge and the last
        /// at the right; the vertical one, from the lowest of their values at the bottom edge to the
        /// highest at the top, picks the closest.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point mouse = e.GetPosition(this);
            double across = Math.Clamp(mouse.X / ActualWidth, 0, 1);
            var infos = new List<DataPointInfo>();
            foreach (LineSeries series in Children.OfType<LineSeries>())
            {
                var items = series.ItemsSource?.Cast<object>().ToList();
                if (items == null || items.Count == 0)
                    continue;
                object item = items[(int)Math.Round(across * (items.Count - 1))];
                var point = new DataPoint
                {
                    Category = Read(item, series.CategoryBinding),
                    Value = Convert.ToDouble(Read(item, series.ValueBinding))
                };
                infos.Add(new DataPointInfo { DataPoint = point, DisplayHeader = point.Category, DisplayContent = point.Value });
            }
            if (infos.Count == 0)
                return;
            double lowest = infos.Min(i => i.DataPoint.Value), highest = infos.Max(i => i.DataPoint.Value);
            double value = highest - Math.Clamp(mouse.Y / ActualHeight, 0, 1) * (highest - lowest);
            var context = new ChartDataContext
            {
                DataPointInfos = infos,
                ClosestDataPoint = infos.OrderBy(i => Math.Abs(i.DataPoint.Value - value)).First()
            };
            foreach (ChartTrackBallBehavior behavior in Behaviors)
                behavior.OnTrackInfoUpdated(context);
        }

        static object Read(object item, string property)
        {
            return item.GetType().GetProperty(property).GetValue(item);
        }
    }
}

namespace Telerik.Windows.Controls.ChartView
{
    public class CategoricalAxis { }

    public class LinearAxis { }

    public class LineSeries : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(LineSeries));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>Name of the items' property that holds the category.</summary>
        public string CategoryBinding { get; set; }

        /// <summary>Name of the items' property that holds the value.</summary>
        public string ValueBinding { get; set; }
    }

    public class ChartTrackBallBehavior
    {
        public bool ShowIntersectionPoints { get; set; }

        public event EventHandler<TrackBallInfoEventArgs> TrackInfoUpdated;

        internal void OnTrackInfoUpdated(ChartDataContext context)
        {
            TrackInfoUpdated?.Invoke(this, new TrackBallInfoEventArgs(context));
        }
    }

    public class TrackBallInfoEventArgs : EventArgs
    {
        public TrackBallInfoEventArgs(ChartDataContext context)
        {
            Context = context;
        }

        public ChartDataContext Context { get; }
    }

    public class ChartDataContext
    {
        public DataPointInfo ClosestDataPoint { get; set; }
        public List<DataPointInfo> DataPointInfos { get; set; }
    }

    public class DataPointInfo
    {
        public DataPoint DataPoint { get; set; }
        public object DisplayHeader { get; set; }
        public object DisplayContent { get; set; }
    }
}
