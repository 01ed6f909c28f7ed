// Stand-in for Telerik UI for WPF, which no registry here serves: only the types and members that
// src/ uses. It draws nothing; a chart renderer isn't rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows;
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
