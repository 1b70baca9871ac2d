using System.Windows;

namespace WpfApp2_pizza
{
    public partial class App: Application
    {
    }
}
