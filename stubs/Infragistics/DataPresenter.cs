// Stand-in for the Infragistics WPF DataPresenter (XamDataGrid), which no package registry serves.
// It holds only what src/XamDemoCalcs uses, so the program builds without the licensed assemblies;
// it draws nothing. With -p:InfragisticsDir=... the licensed assemblies are used instead.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter {
  public class XamDataGrid : Control {
    public static readonly DependencyProperty DataSourceProperty =
      DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(XamDataGrid));
    public IEnumerable DataSource {
      get { return (IEnumerable)GetValue(DataSourceProperty); }
      set { SetValue(DataSourceProperty, value); }
    }
    public FieldLayoutCollection FieldLayouts { get; } = new FieldLayoutCollection();
    /// <summary>
    /// Never raised here, unlike the real grid, which raises it before giving each record a layout.
    /// </summary>
    public event EventHandler<Events.AssigningFieldLayoutToItemEventArgs> AssigningFieldLayoutToItem;
  }

  public class FieldLayoutCollection : Collection<FieldLayout> {
    public FieldLayout this[string key] {
      get { return this.FirstOrDefault(l => l.Key == key); }
    }
  }

  public class FieldLayout {
    public string Key { get; set; }
    public Collection<Field> Fields { get; } = new Collection<Field>();
  }

  public class Field {
    public string Name { get; set; }
  }
}

namespace Infragistics.Windows.DataPresenter.Events {
  public class AssigningFieldLayoutToItemEventArgs : EventArgs {
    public object ParentExpandableFieldRecord { get; internal set; }
    public FieldLayout FieldLayout { get; set; }
  }
}
