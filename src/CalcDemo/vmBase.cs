/*
 * Base for view models: raises PropertyChanged for a named property, and keeps a selection flag
 * that notifies on every set, even when the value is unchanged.
 */
using System.ComponentModel;

namespace XamDemoCalcs {
	// **************************************
	// Base View Model
	// **************************************

	abstract class vmBase : INotifyPropertyChanged {
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string property) {
			// Raising a null event throws, so notification is skipped when nothing is subscribed.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(property));
		}
		protected bool selected = false;
		public virtual bool IsSelected {
      get {
        return selected;
      }
      set {
				selected = value;
				OnPropertyChanged("IsSelected");
			}
		}
		/// <summary>
		/// Dispose only forwards to OnDispose, which does nothing here and is meant to be
		/// overridden.
		/// </summary>
		public void Dispose() {
			OnDispose();
		}
		protected virtual void OnDispose() {

		}
	}
}
