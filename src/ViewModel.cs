/*
 * Supplies a chart with two 4096-point series of random integers and keeps what the trackball last
 * reported. The constructor fills both series. DisplayHeader and DisplayContent raise change
 * notifications, while TrackBallInfoContext is stored without one.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using System.Windows;
using Telerik.Windows.Controls.ChartView;

namespace WpfApplication15
{
    public class ViewModel : ViewModelBase
    {
        /// <summary>
        /// The fixed seed gives the same values on every run.
        /// </summary>
        Random rand = new Random(123456);

        List<ChartData> data;

        List<ChartData> data2;

        public ViewModel()
        {
            List<ChartData> data_t = new List<ChartData>();
            List<ChartData> data2_t = new List<ChartData>();
            // One generator draws for both lists in turn. Next excludes its upper bound, so Data
            // holds 10..29 and Data2 holds 50..69, and the two ranges never overlap.
            for (int i = 0; i < 4096; i++)
            {
                data_t.Add(new ChartData() { Index = i, Data = rand.Next(10, 30) });
                data2_t.Add(new ChartData() { Index = i, Data = rand.Next(50, 70) });
            }
            // Assigning through the setters raises one PropertyChanged for each series.
            Data = data_t;
            Data2 = data2_t;
        }

        public List<ChartData> Data
        {
            get { return data; }
            set
            {
                // Reference comparison, so reassigning the same list raises nothing even if its
                // items changed.
                if (data != value)
                {
                    data = value;
                    OnPropertyChanged("Data");
                }
            }
        }

        public List<ChartData> Data2
        {
            get { return data2; }
            set
            {
                if (data2 != value)
                {
                    data2 = value;
                    OnPropertyChanged("Data2");
                }
            }
        }

        object header;

        public object DisplayHeader
        {
            get { return header; }
            set
            {
                if (header != value)
                {
                    header = value;
                    OnPropertyChanged("DisplayHeader");
                }
            }
        }

        object content;

        public object DisplayContent
        {
            get { return content; }
            set
            {
                if (content != value)
                {
                    content = value;
                    OnPropertyChanged("DisplayContent");
                }
            }
        }

        /// <summary>
        /// Raises no PropertyChanged; the click handler reads it directly.
        /// </summary>
        public ChartDataContext TrackBallInfoContext { get; set; }

    }



    public class ChartData
    {

        public int Index { get; set; }
        public double Data { get; set; }
       

    }
}
