using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace WpfApplication15
{
    public partial class App : Application
    {
    }
}
