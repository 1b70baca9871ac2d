/*
 * Observable item holding a name, a price and a wanted flag, used both for pizza sizes and for
 * toppings; each setter goes through Set, which raises PropertyChanged only when the value
 * actually changes.
 */
using GalaSoft.MvvmLight;

namespace WpfApp1_pizza.VM
{
    class PizzaExtraVM : ObservableObject
    {
        string name;
        int price;
        bool isWanted;

        /// <summary>
        /// Fields are assigned directly, so construction raises no notifications.
        /// </summary>
        public PizzaExtraVM(string newname = null, int newprice = 0, bool newwanted = false)
        {
            name = newname;
            price = newprice;
            isWanted = newwanted;
        }

        public string Name
        {
            get { return name; }
            set { Set(ref name, value); }
        }

        public int Price
        {
            get { return price; }
            set { Set(ref price, value); }
        }

        public bool IsWanted
        {
            get { return isWanted; }
            set { Set(ref isWanted, value); }
        }
    }
}
