/*
 * Button handlers acting on the ViewModel resource "VM": they show the current total, edit sizes
 * and toppings, tick every topping, or save a snapshot of the current pizza.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WpfApp2_pizza.VM;

namespace WpfApp2_pizza
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private ViewModel vm;
        public MainWindow()
        {
            InitializeComponent();

            // Resources exist only after InitializeComponent; a resource that is not a ViewModel
            // leaves vm null.
            vm = FindResource("VM") as ViewModel;
        }

        private void ShowPriceClick(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(vm.OnePizza.TotalPrice.ToString());
        }

        private void ChangeVMClick(object sender, RoutedEventArgs e)
        {
            // Index 1 starts out as OnePizza.Size, so renaming it also renames the current pizza's
            // size unless another size was assigned.
            vm.AllSizes[1].Name = vm.AllSizes[1].Name + " X";
            vm.AllSizes.Add(new PizzaExtraVM("55cm", 5500));
            vm.OnePizza.Toppings.Add(new PizzaExtraVM("Egg", 50, true));
        }

        private void SelectAllClick(object sender, RoutedEventArgs e)
        {
            vm.OnePizza.Toppings.ToList().ForEach(item => item.IsWanted = true);
        }

        private void SaveClick(object sender, RoutedEventArgs e)
        {
            vm.AllPizzas.Add(vm.OnePizza.Clone());
        }
    }
}
