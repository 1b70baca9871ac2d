/*
 * Observable models for composing a pizza: PizzaExtraVM is a named, priced, selectable option used
 * both for sizes and for toppings, and PizzaVM pairs one size with a toppings list and computes a
 * total. ViewModel seeds the size choices, the pizza being edited and a list of saved pizzas.
 * Changes to Size and to the toppings list re-announce TotalPrice so bound views recompute it, and
 * Clone keeps only the wanted toppings, each as a fresh copy.
 */
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;

using GalaSoft.MvvmLight.Command;
using System.Windows;

namespace WpfApp2_pizza.VM
{
    internal class PizzaExtraVM : ObservableObject
    {
        /// <summary>
        /// Fields are assigned directly, so construction raises no PropertyChanged.
        /// </summary>
        public PizzaExtraVM(string newname = null, int newprice = 0, bool newwanted = false)
        {
            name = newname;
            price = newprice;
            isWanted = newwanted;
        }
        /// <summary>
        /// Builds a separate instance, so later edits to either one do not reach the other.
        /// </summary>
        public PizzaExtraVM(PizzaExtraVM other)
            : this(other.name, other.price, other.isWanted)
        {
        }

        private string name;
        public string Name
        {
            get => name;
            set => Set(ref name, value);
        }

        private int price;
        public int Price
        {
            get => price;
            set => Set(ref price, value);
        }

        private bool isWanted;
        // czy wybrane?
        public bool IsWanted
        {
            get => isWanted;
            set => Set(ref isWanted, value);
        }
    }

    internal class PizzaVM : ObservableObject
    {
        private PizzaExtraVM size;

        public PizzaVM()
        {
            Toppings = new BindingList<PizzaExtraVM>();
            // An empty size with price 0 keeps TotalPrice from reading a null Size.
            Size = new PizzaExtraVM();

            // BindingList also reports property changes of items that implement
            // INotifyPropertyChanged, so ticking IsWanted, as well as adding or removing a
            // topping, re-announces TotalPrice.
            Toppings.ListChanged += (sender, evt) =>
                RaisePropertyChanged(nameof(TotalPrice));
        }

        public PizzaExtraVM Size
        {
            get => size;
            set
            {
                Set(ref size, value);
                // TotalPrice depends on Size, so it is announced even when Set found no change.
                RaisePropertyChanged(nameof(TotalPrice));
            }
        }

        public BindingList<PizzaExtraVM> Toppings { get; init; }

        /// <summary>
        /// Adds the size price to the prices of wanted toppings only; for the seeded pizza, 2500
        /// (32cm) + 300 (Cheese) + 450 (Chicken) = 3250.
        /// </summary>
        public int TotalPrice =>
            Size.Price +
            Toppings
                .Where(x => x.IsWanted)
                .Sum(x => x.Price);

        // robi nowego pizzavma na backupie bazując na tym pizzavymie
        public PizzaVM Clone()
            => new ()
            {
                Size = new PizzaExtraVM(Size),
                Toppings = new BindingList<PizzaExtraVM>(
                    Toppings
                    .Where(x => x.IsWanted)
                    .Select(x => new PizzaExtraVM(x))
                    .ToList()
                )
            };
    }

    internal class ViewModel : ViewModelBase
    {
        public ObservableCollection<PizzaExtraVM> AllSizes { get; private set; }

        public PizzaVM OnePizza { get; private set; }

        public ObservableCollection<PizzaVM> AllPizzas { get; private set; }

        public ViewModel()
        {
            OnePizza = new PizzaVM();

            AllSizes = new ObservableCollection<PizzaExtraVM>()
                {
                    new PizzaExtraVM("25cm", 1500, false),
                    new PizzaExtraVM("32cm", 2500, false),
                    new PizzaExtraVM("42cm", 3500, false),
                };

            // The current pizza shares this instance with AllSizes rather than holding a copy.
            OnePizza.Size = AllSizes[1];

            OnePizza.Toppings.Add(new PizzaExtraVM("Cheese", 300, true));
            OnePizza.Toppings.Add(new PizzaExtraVM("Beef", 600, false));
            OnePizza.Toppings.Add(new PizzaExtraVM("Chicken", 450, true));
            OnePizza.Toppings.Add(new PizzaExtraVM("Corn", 200, false));

            AllPizzas = new ObservableCollection<PizzaVM>();
            // A sample saved pizza whose total is 1666 + 666 = 2332.
            AllPizzas.Add(
                new PizzaVM()
                {
                    Size = new PizzaExtraVM("42cm", 1666, false),
                    Toppings = new BindingList<PizzaExtraVM>()
                    {new PizzaExtraVM() { Name = "Cheese", IsWanted = true, Price = 666} }
                }
            );
        }
    }
}
