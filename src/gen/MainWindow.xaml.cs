using System.Windows;
using System.Windows.Controls;

namespace XamDemoCalcs {
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window {
    public MainWindow() {
      InitializeComponent();
      DataContext = vm = new MyLogic();
      vm.GenCalcs();
    }
    MyLogic vm;
    void MyGrid_AssigningFieldLayoutToItem(object sender, Infragistics.Windows.DataPresenter.Events.AssigningFieldLayoutToItemEventArgs e) {
      var FL = new Infragistics.Windows.DataPresenter.FieldLayout();
      if (e.ParentExpandableFieldRecord == null)
        FL = MyGrid.FieldLayouts["master"];
      else
        FL = MyGrid.FieldLayouts["nested"];
      e.FieldLayout = FL;
    }
  }
}
