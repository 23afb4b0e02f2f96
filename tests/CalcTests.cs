/*
 * Checks with xUnit that MyLogic.GenCalcs builds a three-level tree of calculations named by
 * dotted positions, and that its changes raise PropertyChanged; each test makes its own MyLogic.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xunit;

namespace XamDemoCalcs {
  public class CalcTests {
    [Fact]
    public void GenCalcsBuildsFiveCalculationsThreeLevelsDeep() {
      var vm = new MyLogic();
      vm.GenCalcs();
      Assert.Equal(new[] {"1", "2", "3", "4", "5"}, vm.Items.Select(i => i.ShortName));
      Assert.Equal("Calculation 1", vm.Items[0].Name);
      Assert.All(vm.Items, i => Assert.Equal(3, i.Calcs.Count));
      // Index 2 under the fifth item is named 5.3, because each level appends its 1-based
      // position.
      var sub = vm.Items[4].Calcs[2];
      Assert.Equal("5.3", sub.ShortName);
      Assert.Equal("Calculation 5.3", sub.Name);
      Assert.Equal(3, sub.Calcs.Count);
      Assert.Equal("5.3.1", sub.Calcs[0].ShortName);
      // Every third-level calculation must have no children, so the tree stops at three levels.
      Assert.All(vm.Items.SelectMany(i => i.Calcs).SelectMany(c => c.Calcs), leaf => Assert.Empty(leaf.Calcs));
    }

    [Fact]
    public void ChangesReachTheBindingThroughINotifyPropertyChanged() {
      var vm = new MyLogic();
      var raised = new List<string>();
      ((INotifyPropertyChanged)vm).PropertyChanged += (s, e) => raised.Add(e.PropertyName);
      vm.GenCalcs();
      // GenCalcs must raise exactly one notification, for Items.
      Assert.Equal(new[] {"Items"}, raised);
      vm.IsSelected = true;
      Assert.True(vm.IsSelected);
      Assert.Equal(new[] {"Items", "IsSelected"}, raised);
    }
  }
}
