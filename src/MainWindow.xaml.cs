/*
 * Mirrors the chart's trackball into the ViewModel held as DataContext. Each trackball update
 * stores its context and the closest point's header and content, and a left click reads that
 * stored context back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls.ChartView;
using Telerik.Charting;
using Telerik.Windows.Controls;

namespace WpfApplication15
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        Random rand = new Random(123456);
        public MainWindow()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Expects DataContext to be a ViewModel; header and content come from the data point
        /// nearest the trackball.
        /// </summary>
        void ChartTrackBallBehavior_TrackInfoUpdated(object sender, TrackBallInfoEventArgs e)
        {
            DataPointInfo item = e.Context.ClosestDataPoint;
            (this.DataContext as ViewModel).TrackBallInfoContext = e.Context;
            (this.DataContext as ViewModel).DisplayHeader = item.DisplayHeader;
            (this.DataContext as ViewModel).DisplayContent = item.DisplayContent;
        }

        private void RadChart1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var context = (this.DataContext as ViewModel).TrackBallInfoContext;
            // Null until the first trackball update, so a click before any hover stops here.
            if (context == null)
                return;
            var dataPoint = context.ClosestDataPoint.DataPoint;
            var dataPointInfos = context.DataPointInfos;
        }
    }
}
