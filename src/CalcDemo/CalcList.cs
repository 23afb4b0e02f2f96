/*
 * Builds the demo data: five top-level items, each grown into a fixed-depth tree whose statistics
 * all start at zero, then announces the list.
 */
using System.Collections.ObjectModel;

namespace XamDemoCalcs {
  class MyLogic : vmBase {
		public ObservableCollection<Item> Items { get; private set; }

		public MyLogic() {
      Items = new ObservableCollection<Item>();
    }

    public void GenCalcs() {
			if (Items == null) Items = new ObservableCollection<Item>();
			for (var i = 1; i <= 5; i++) {
				Items.Add(NewItem(i.ToString(), "Calculation " + i, 2));
      }
			OnPropertyChanged("Items");
		}

    private static Item NewItem(string shortName, string name, int level) {
      var item = new Item {ShortName = shortName, Name = name, Min = 0, Prob = 0, Max = 0, Mean = 0};
      // Recursion ends at level 0, which yields a leaf. Level 2 gives 3 children with 3
      // grandchildren each: for item 1, 1.1 to 1.3, then 1.1.1 to 1.3.3, so 13 items in all.
      if (level == 0) return item;
      for (var i = 1; i <= 3; i++) {
        item.Calcs.Add(NewItem(shortName+"."+ i, name+"." + i, level - 1));
      }
      return item;
    }
  }
}
