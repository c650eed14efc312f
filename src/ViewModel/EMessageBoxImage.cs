namespace Valdavia.WPF.Controls.ViewModel
{
	/// <summary>
	/// The image that the message dialog shows beside its text.
	/// </summary>
	public enum EMessageBoxImage
	{
		Default,
		Alert,
		Error,
		Information,
		Ok,
		Question
	}//enum
}//namespace
