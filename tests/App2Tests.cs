/*
 * Runs the app-1 checks against app 2's ViewModel, with the two changing steps moved into helpers
 * that tests combine. The extra test clones the current pizza into AllPizzas first and then
 * applies both helpers. It expects the saved pizza to keep the toppings, size name and price it
 * had when it was cloned.
 */
using System.Collections.Generic;
using System.Linq;
using WpfApp2_pizza.VM;
using Xunit;

namespace PizzaTests
{
    // Each test does what one of app 2's MainWindow button handlers does, on the VM its XAML makes.
    public class App2Tests
    {
        /// <summary>
        /// Renames the second size and adds a 55cm size and an Egg topping, so any copy meant to
        /// stay unchanged must be taken before calling it.
        /// </summary>
        static void ChangeVM(ViewModel vm)
        {
            vm.AllSizes[1].Name = vm.AllSizes[1].Name + " X";
            vm.AllSizes.Add(new PizzaExtraVM("55cm", 5500));
            vm.OnePizza.Toppings.Add(new PizzaExtraVM("Egg", 50, true));
        }

        static void SelectAll(ViewModel vm)
        {
            vm.OnePizza.Toppings.ToList().ForEach(item => item.IsWanted = true);
        }

        [Fact]
        public void ShowPriceGivesThePizzasTotal()
        {
            Assert.Equal(3250, new ViewModel().OnePizza.TotalPrice);
        }

        [Fact]
        public void ChangeVMRenamesThePizzasSizeAndAddsSizeAndEgg()
        {
            var vm = new ViewModel();
            ChangeVM(vm);

            Assert.Equal("32cm X", vm.OnePizza.Size.Name);
            Assert.Equal(4, vm.AllSizes.Count);
            Assert.Equal(3300, vm.OnePizza.TotalPrice);
        }

        [Fact]
        public void SelectAllWantsEveryToppingAndRaisesTotalPrice()
        {
            var vm = new ViewModel();
            var raised = new List<string>();
            vm.OnePizza.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            SelectAll(vm);

            Assert.Equal(4050, vm.OnePizza.TotalPrice);
            Assert.Contains(nameof(PizzaVM.TotalPrice), raised);
        }

        [Fact]
        public void SaveAddsACopyOfTheWantedToppingsThatLaterChangesDoNotReach()
        {
            var vm = new ViewModel();
            // The clone is taken before ChangeVM and SelectAll, so the values it is expected to
            // keep are the starting ones: size 32cm and a price of 3250.
            vm.AllPizzas.Add(vm.OnePizza.Clone());
            ChangeVM(vm);
            SelectAll(vm);

            // Two entries are expected: the pizza AllPizzas starts with, plus the clone.
            Assert.Equal(2, vm.AllPizzas.Count);
            var saved = vm.AllPizzas[1];
            // Only Cheese and Chicken are expected, so neither the Egg added later nor the
            // toppings SelectAll switched on reach the saved copy.
            Assert.Equal(new[] { "Cheese", "Chicken" }, saved.Toppings.Select(x => x.Name));
            Assert.Equal("32cm", saved.Size.Name);
            Assert.Equal(3250, saved.TotalPrice);
        }
    }
}
