namespace Valdavia.WPF.Controls.ViewModel
{
	/// <summary>
	/// The button that closed the message dialog.
	/// </summary>
	public enum EMessageBoxResult
	{
		Yes,
		No,
		Cancel,
		Ok,
		Close
	}//enum
}//namespace
