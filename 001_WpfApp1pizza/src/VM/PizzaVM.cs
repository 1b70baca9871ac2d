/*
 * Pizza model whose TotalPrice, recomputed on each read, is the size's price plus the prices of
 * wanted toppings; it is announced whenever Size is assigned or the topping list changes.
 */
using GalaSoft.MvvmLight;
using System.ComponentModel;

namespace WpfApp1_pizza.VM
{
    class PizzaVM : ObservableObject
    {
        PizzaExtraVM size;

        public PizzaExtraVM Size
        {
            get { return size; }
            set 
            { 
                Set(ref size, value);
                RaisePropertyChanged(nameof(TotalPrice));
            }
        }

        public BindingList<PizzaExtraVM> Toppings { get; private set; }

        public int TotalPrice
        {
            get
            {
                // Needs a non-null Size; e.g. size 2500 plus wanted toppings 300 and 450 gives
                // 3250.
                int total = Size.Price;
                foreach (PizzaExtraVM top in Toppings)
                    if (top.IsWanted) total += top.Price;
                return total;
            }
        }



        public PizzaVM()
        {
            Toppings = new BindingList<PizzaExtraVM>();
            this.Size = new PizzaExtraVM();
            // BindingList also reports item property changes, so toggling IsWanted refreshes the
            // total.
            Toppings.ListChanged += (sender, evt) => 
                RaisePropertyChanged(nameof(TotalPrice));
        }

    }
}
