/*
 * Binds the window to a new view model, fills it with generated items, and gives each grid record
 * a field layout chosen by its depth.
 */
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
      // Records with no expandable parent are top-level and get "master"; all child records get
      // "nested".
      if (e.ParentExpandableFieldRecord == null)
        e.FieldLayout = MyGrid.FieldLayouts["master"];
      else
        e.FieldLayout = MyGrid.FieldLayouts["nested"];
    }
  }
}
