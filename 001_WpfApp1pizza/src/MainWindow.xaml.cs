/*
 * Window code-behind that takes the ViewModel resource declared in XAML and lets buttons show the
 * pizza's total, change sizes and toppings, or mark every topping wanted. The bindings pick up
 * these edits through change notifications.
 */
using System.Windows;
using WpfApp1_pizza.VM;
using System.Linq;

namespace WpfApp1_pizza
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        ViewModel vm;
        public MainWindow()
        {
            InitializeComponent();
            vm = FindResource("VM") as ViewModel;
        }

        private void ShowPriceClick(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(vm.OnePizza.TotalPrice.ToString());
        }

        private void ChangeVMClick(object sender, RoutedEventArgs e)
        {
            // AllSizes[1] is also the pizza's current size, so the size name shown for the pizza
            // changes too.
            vm.AllSizes[1].Name += " X";
            vm.AllSizes.Add(new PizzaExtraVM("55cm", 5500, false));
            vm.OnePizza.Toppings.Add(new PizzaExtraVM("Egg", 50, true));

        }

        private void SelectAllClick(object sender, RoutedEventArgs e)
        {
            vm.OnePizza.Toppings.ToList().ForEach(item => item.IsWanted = true);
        }
    }
}
