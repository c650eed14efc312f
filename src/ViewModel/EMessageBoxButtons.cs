namespace Valdavia.WPF.Controls.ViewModel
{
	/// <summary>
	/// The set of buttons that the message dialog shows.
	/// </summary>
	public enum EMessageBoxButtons
	{
		Close,
		Ok,
		OkCancel,
		OkClose,
		YesNo,
		YesNoCancel
	}//enum
}//namespace
