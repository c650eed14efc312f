using System;
using System.ComponentModel;

namespace Valdavia.WPF.Controls.ViewModel
{
	/// <summary>
	/// Base class of the view models: raises PropertyChanged for the bindings and RequestClose for
	/// the window that shows the view model.
	/// </summary>
	public abstract class ViewModelBase : INotifyPropertyChanged
	{
		#region Events
		public event PropertyChangedEventHandler PropertyChanged;
		//-----------------------------------------------
		/// <summary>
		/// The window that shows the view model handles this to close itself.
		/// </summary>
		public event EventHandler RequestClose;
		#endregion
		//-----------------------------------------------

		#region Methods
		//-----------------------------------------------
		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		//-----------------------------------------------
		protected void OnRequestClose()
		{
			RequestClose?.Invoke(this, EventArgs.Empty);
		}
		#endregion
	}//class
}//namespace
