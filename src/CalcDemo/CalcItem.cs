/*
 * Defines one calculation row with its statistics and a list of child rows, so items can nest into
 * a tree of any depth.
 */
using System.Collections.ObjectModel;

namespace XamDemoCalcs {
  class Item {
    public string ShortName { get; set; }
    public string Name { get; set; }
    public double Min { get; set; }
    public double Prob { get; set; }
    public double Max { get; set; }
    public double Mean { get; set; }

    private ObservableCollection<Item> calcs;
    public ObservableCollection<Item> Calcs {
      get {
        // The child list is created on first read, so callers can add children without checking
        // for null.
        return calcs ?? (calcs = new ObservableCollection<Item>());
      }
      set { calcs = value; }
    }
  }
}
