using System.Windows;

namespace WpfApp1_pizza
{
    public partial class App: Application
    {
    }
}
