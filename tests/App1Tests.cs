/*
 * Tests that each build a fresh ViewModel, change its shared size list or the current pizza's
 * toppings, then check the pizza's total price, size name and change notifications.
 */
using System.Collections.Generic;
using System.Linq;
using WpfApp1_pizza.VM;
using Xunit;

namespace PizzaTests
{
    // Each test does what one of MainWindow's button handlers does, on the VM the window's XAML makes.
    public class App1Tests
    {
        [Fact]
        public void ShowPriceGivesThePizzasTotal()
        {
            Assert.Equal(3250, new ViewModel().OnePizza.TotalPrice);
        }

        [Fact]
        public void ChangeVMRenamesThePizzasSizeAndAddsSizeAndEgg()
        {
            var vm = new ViewModel();
            // The assertion below expects renaming AllSizes[1] to show up in OnePizza.Size, so the
            // pizza must hold that same size object.
            vm.AllSizes[1].Name += " X";
            vm.AllSizes.Add(new PizzaExtraVM("55cm", 5500, false));
            vm.OnePizza.Toppings.Add(new PizzaExtraVM("Egg", 50, true));

            Assert.Equal("32cm X", vm.OnePizza.Size.Name);
            Assert.Equal(4, vm.AllSizes.Count);
            // 3250 plus the Egg's 50 gives 3300, so the added 55cm size is expected to leave the
            // price unchanged.
            Assert.Equal(3300, vm.OnePizza.TotalPrice);
        }

        [Fact]
        public void SelectAllWantsEveryToppingAndRaisesTotalPrice()
        {
            var vm = new ViewModel();
            var raised = new List<string>();
            // Subscribing before the change collects every raised property name, so the test can
            // check that TotalPrice was among them.
            vm.OnePizza.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            vm.OnePizza.Toppings.ToList().ForEach(item => item.IsWanted = true);

            Assert.Equal(4050, vm.OnePizza.TotalPrice);
            Assert.Contains(nameof(PizzaVM.TotalPrice), raised);
        }
    }
}
