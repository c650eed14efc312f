/*
 * Backs a custom message box dialog through bindable properties. The constructors set the title,
 * up to ten message lines with their own visibility flags, an icon image built from a pack URI
 * into this assembly, and which buttons are visible and which one is default. Each button command
 * stores its choice in Result and then calls OnRequestClose, and each command can execute only
 * while its button's visibility is Visible. Result starts as Cancel, so it stays Cancel unless a
 * command runs. Button captions are read from the ControlsStrings resources on first access and
 * cached.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;

namespace Valdavia.WPF.Controls.ViewModel
{
	/// <summary>
	/// Only the constructors run SetImageSource and SetButtonVisibility. Any button visibility they
	/// do not set keeps Visibility's zero value, Visible, so the matching command can execute.
	/// </summary>
	public class MessageBoxViewModel : ViewModelBase
	{
		#region Constructors
		/// <summary>
		/// Sets nothing. All message lines stay Collapsed, both image properties stay null, all
		/// four button groups are Visible and no Default flag is true.
		/// </summary>
		public MessageBoxViewModel()
		{
		}
		//-----------------------------------------------

		public MessageBoxViewModel(string messageBoxTitle)
		{
			// Only the title is set. Lines stay Collapsed, no image is built and the buttons keep
			// their default of Visible.
			Title = messageBoxTitle;
		}
		//-----------------------------------------------

		public MessageBoxViewModel(string messageBoxTitle, string messageBoxMessage, EMessageBoxImage messageBoxImage)
		{
			// There is no button argument, so SetButtonVisibility is not called: every button
			// group stays Visible, every command can execute, and no Default flag is set.
			Title = messageBoxTitle;
			MessageLine1 = messageBoxMessage;
			VisibilityMessageLine1 = Visibility.Visible;
			SetImageSource(messageBoxImage);
		}
		//-----------------------------------------------

		public MessageBoxViewModel(string messageBoxTitle, string messageBoxMessage, EMessageBoxImage messageBoxImage, EMessageBoxButtons messageBoxButtons)
		{
			// Same as the three-argument form, plus SetButtonVisibility, which collapses the
			// button groups that do not belong to messageBoxButtons.
			Title = messageBoxTitle;
			MessageLine1 = messageBoxMessage;
			VisibilityMessageLine1 = Visibility.Visible;
			SetImageSource(messageBoxImage);
			SetButtonVisibility(messageBoxButtons);
		}
		//-----------------------------------------------

		public MessageBoxViewModel(string messageBoxTitle, string messageBoxMessage, EMessageBoxImage messageBoxImage, EMessageBoxButtons messageBoxButtons, ImageSource icon)
		{
			Title = messageBoxTitle;
			// Icon is the window icon supplied by the caller; every other constructor leaves it
			// null.
			Icon = icon;
			MessageLine1 = messageBoxMessage;
			VisibilityMessageLine1 = Visibility.Visible;
			SetImageSource(messageBoxImage);
			SetButtonVisibility(messageBoxButtons);
		}
		//-----------------------------------------------

		public MessageBoxViewModel(string messageBoxTitle, string[] messageBoxMessage, EMessageBoxImage messageBoxImage, EMessageBoxButtons messageBoxButtons)
		{
			// A shorter array is padded to ten elements with null, so its missing lines stay
			// Collapsed; a null array throws NullReferenceException. A null entry leaves its line
			// Collapsed, while an empty string still shows as a blank line. Elements past the
			// tenth are ignored.
			Title = messageBoxTitle;
			// Math.Max means Resize never shrinks the array: length 3 becomes 10 with indices 3 to
			// 9 null, and length 12 stays 12. Resize replaces only this parameter's reference, so
			// the caller's array is left as it was.
			Array.Resize(ref messageBoxMessage, Math.Max(messageBoxMessage.Length, 10));

			//-----------------------------------------------
			// Jeden Parameter vom Typ string[] verwendet. Array-Werte sind durchnummeriert: 1, 2, 3, ...
			//-----------------------------------------------

			if (messageBoxMessage[0] != null)
			{
				// Index n feeds MessageLine(n+1); each line is handled by its own block because
				// the lines are separate properties, not a collection.
				MessageLine1 = messageBoxMessage[0];
				VisibilityMessageLine1 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[1] != null)
			{
				MessageLine2 = messageBoxMessage[1];
				VisibilityMessageLine2 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[2] != null)
			{
				MessageLine3 = messageBoxMessage[2];
				VisibilityMessageLine3 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[3] != null)
			{
				MessageLine4 = messageBoxMessage[3];
				VisibilityMessageLine4 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[4] != null)
			{
				MessageLine5 = messageBoxMessage[4];
				VisibilityMessageLine5 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[5] != null)
			{
				MessageLine6 = messageBoxMessage[5];
				VisibilityMessageLine6 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[6] != null)
			{
				MessageLine7 = messageBoxMessage[6];
				VisibilityMessageLine7 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[7] != null)
			{
				MessageLine8 = messageBoxMessage[7];
				VisibilityMessageLine8 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[8] != null)
			{
				MessageLine9 = messageBoxMessage[8];
				VisibilityMessageLine9 = Visibility.Visible;
			}
			//-----------------------------------------------

			if (messageBoxMessage[9] != null)
			{
				MessageLine10 = messageBoxMessage[9];
				VisibilityMessageLine10 = Visibility.Visible;
			}
			// Image and buttons are set after the lines, the same as in the single-line
			// constructors.
			SetImageSource(messageBoxImage);
			SetButtonVisibility(messageBoxButtons);
		}
		#endregion
		//-----------------------------------------------

		#region property Title
		private string _title;
		/// <summary>
		/// The setter raises the notification on every assignment, even when the value is
		/// unchanged, unlike the button and default properties further down.
		/// </summary>
		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
				OnPropertyChanged("Title");
			}
		}
		#endregion

		#region property Icon
		/// <summary>
		/// Sets and gets the Icon property.
		/// The window icon
		/// </summary>
		private System.Windows.Media.ImageSource _icon = null;
		/// <summary>
		/// Set only by the five-argument constructor or by a caller afterwards.
		/// </summary>
		public System.Windows.Media.ImageSource Icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
				OnPropertyChanged("Icon");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line1
		//-----------------------------------------------

		private string _messageLine1;
		/// <summary>
		/// Each of the ten lines has a text property and a visibility property. Setting the text
		/// alone does not show the line.
		/// </summary>
		public string MessageLine1
		{
			get
			{
				return _messageLine1;
			}
			set
			{
				_messageLine1 = value;
				OnPropertyChanged("MessageLine1");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine1 = Visibility.Collapsed;
		/// <summary>
		/// Starts Collapsed, so in WPF a line that was never given text takes no layout space.
		/// </summary>
		public Visibility VisibilityMessageLine1
		{
			get
			{
				return _visibilityMessageLine1;
			}
			set
			{
				_visibilityMessageLine1 = value;
				OnPropertyChanged("VisibilityMessageLine1");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line2
		//-----------------------------------------------

		private string _messageLine2;
		/// <summary>
		/// Filled from index 1 of the array constructor; the single-message constructors never
		/// touch it.
		/// </summary>
		public string MessageLine2
		{
			get
			{
				return _messageLine2;
			}
			set
			{
				_messageLine2 = value;
				OnPropertyChanged("MessageLine2");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine2 = Visibility.Collapsed;
		/// <summary>
		/// Made Visible only when index 1 of the message array is non-null.
		/// </summary>
		public Visibility VisibilityMessageLine2
		{
			get
			{
				return _visibilityMessageLine2;
			}
			set
			{
				_visibilityMessageLine2 = value;
				OnPropertyChanged("VisibilityMessageLine2");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line3
		//-----------------------------------------------

		private string _messageLine3;
		public string MessageLine3
		{
			get
			{
				return _messageLine3;
			}
			set
			{
				_messageLine3 = value;
				OnPropertyChanged("MessageLine3");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine3 = Visibility.Collapsed;
		public Visibility VisibilityMessageLine3
		{
			get
			{
				return _visibilityMessageLine3;
			}
			set
			{
				_visibilityMessageLine3 = value;
				OnPropertyChanged("VisibilityMessageLine3");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line4
		//-----------------------------------------------

		private string _messageLine4;
		public string MessageLine4
		{
			get
			{
				return _messageLine4;
			}
			set
			{
				_messageLine4 = value;
				OnPropertyChanged("MessageLine4");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine4 = Visibility.Collapsed;
		public Visibility VisibilityMessageLine4
		{
			get
			{
				return _visibilityMessageLine4;
			}
			set
			{
				_visibilityMessageLine4 = value;
				OnPropertyChanged("VisibilityMessageLine4");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line5
		//-----------------------------------------------

		private string _messageLine5;
		public string MessageLine5
		{
			get
			{
				return _messageLine5;
			}
			set
			{
				_messageLine5 = value;
				OnPropertyChanged("MessageLine5");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine5 = Visibility.Collapsed;
		public Visibility VisibilityMessageLine5
		{
			get
			{
				return _visibilityMessageLine5;
			}
			set
			{
				_visibilityMessageLine5 = value;
				OnPropertyChanged("VisibilityMessageLine5");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line6
		//-----------------------------------------------

		private string _messageLine6;
		public string MessageLine6
		{
			get
			{
				return _messageLine6;
			}
			set
			{
				_messageLine6 = value;
				OnPropertyChanged("MessageLine6");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine6 = Visibility.Collapsed;
		public Visibility VisibilityMessageLine6
		{
			get
			{
				return _visibilityMessageLine6;
			}
			set
			{
				_visibilityMessageLine6 = value;
				OnPropertyChanged("VisibilityMessageLine6");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line7
		//-----------------------------------------------

		private string _messageLine7;
		public string MessageLine7
		{
			get
			{
				return _messageLine7;
			}
			set
			{
				_messageLine7 = value;
				OnPropertyChanged("MessageLine7");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine7 = Visibility.Collapsed;
		public Visibility VisibilityMessageLine7
		{
			get
			{
				return _visibilityMessageLine7;
			}
			set
			{
				_visibilityMessageLine7 = value;
				OnPropertyChanged("VisibilityMessageLine7");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line8
		//-----------------------------------------------

		private string _messageLine8;
		public string MessageLine8
		{
			get
			{
				return _messageLine8;
			}
			set
			{
				_messageLine8 = value;
				OnPropertyChanged("MessageLine8");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine8 = Visibility.Collapsed;
		public Visibility VisibilityMessageLine8
		{
			get
			{
				return _visibilityMessageLine8;
			}
			set
			{
				_visibilityMessageLine8 = value;
				OnPropertyChanged("VisibilityMessageLine8");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line9
		//-----------------------------------------------

		private string _messageLine9;
		public string MessageLine9
		{
			get
			{
				return _messageLine9;
			}
			set
			{
				_messageLine9 = value;
				OnPropertyChanged("MessageLine9");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine9 = Visibility.Collapsed;
		public Visibility VisibilityMessageLine9
		{
			get
			{
				return _visibilityMessageLine9;
			}
			set
			{
				_visibilityMessageLine9 = value;
				OnPropertyChanged("VisibilityMessageLine9");
			}
		}
		#endregion
		//-----------------------------------------------

		#region Line10
		//-----------------------------------------------

		private string _messageLine10;
		/// <summary>
		/// Last line. Array elements past index 9 have no property to go to.
		/// </summary>
		public string MessageLine10
		{
			get
			{
				return _messageLine10;
			}
			set
			{
				_messageLine10 = value;
				OnPropertyChanged("MessageLine10");
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityMessageLine10 = Visibility.Collapsed;
		/// <summary>
		/// Made Visible only when index 9 of the message array is non-null.
		/// </summary>
		public Visibility VisibilityMessageLine10
		{
			get
			{
				return _visibilityMessageLine10;
			}
			set
			{
				_visibilityMessageLine10 = value;
				OnPropertyChanged("VisibilityMessageLine10");
			}
		}
		#endregion
		//-----------------------------------------------

		#region property Result
		//-----------------------------------------------
		private EMessageBoxResult _result = EMessageBoxResult.Cancel;
		/// <summary>
		/// The setter is private, so only the Do command handlers can change it.
		/// </summary>
		public EMessageBoxResult Result
		{
			get
			{
				return _result;
			}
			private set
			{
				_result = value;
				OnPropertyChanged("Result");
			}
		}
		#endregion
		//-----------------------------------------------

		#region property MessageImageUri
		//-----------------------------------------------

		/// <summary>
		/// Sets and gets the MessageImageUri property.
		/// </summary>
		private Uri _messageImageUri;
		/// <summary>
		/// Holds the same URI that MessageImageSource was built from, so a view can bind to either
		/// one.
		/// </summary>
		public Uri MessageImageUri
		{
			get
			{
				return _messageImageUri;
			}
			set
			{
				_messageImageUri = value;
				OnPropertyChanged("MessageImageUri");
			}
		}
		//-----------------------------------------------
		private ImageSource _messageImageSource;
		/// <summary>
		/// Created by SetImageSource as a BitmapImage; stays null when no image argument was given.
		/// </summary>
		public ImageSource MessageImageSource
		{
			get
			{
				return _messageImageSource;
			}
			set
			{
				_messageImageSource = value;
				OnPropertyChanged("MessageImageSource");
			}
		}
		#endregion
		//-----------------------------------------------

		#region property Buttons
		//-----------------------------------------------
		private Visibility _visibilityYesNo;
		/// <summary>
		/// One flag covers both the Yes and the No button, so CanExecCommandYes and
		/// CanExecCommandNo always return the same answer.
		/// </summary>
		public Visibility VisibilityYesNo
		{
			get
			{
				return _visibilityYesNo;
			}
			set
			{
				// Equal values are skipped, so repeated assignments in SetButtonVisibility raise
				// no extra notifications.
				if (_visibilityYesNo != value)
				{
					_visibilityYesNo = value;
					OnPropertyChanged("VisibilityYesNo");
				}
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityCancel;
		/// <summary>
		/// Checked by CanExecCommandCancel; OkCancel and YesNoCancel make it Visible.
		/// </summary>
		public Visibility VisibilityCancel
		{
			get
			{
				return _visibilityCancel;
			}
			set
			{
				if (_visibilityCancel != value)
				{
					_visibilityCancel = value;
					OnPropertyChanged("VisibilityCancel");
				}
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityOK;
		/// <summary>
		/// Checked by CanExecCommandOK; Ok, OkCancel and OkClose make it Visible.
		/// </summary>
		public Visibility VisibilityOK
		{
			get
			{
				return _visibilityOK;
			}
			set
			{
				if (_visibilityOK != value)
				{
					_visibilityOK = value;
					OnPropertyChanged("VisibilityOK");
				}
			}
		}
		//-----------------------------------------------
		private Visibility _visibilityClose;
		/// <summary>
		/// Checked by CanExecCommandClose; Close and OkClose make it Visible.
		/// </summary>
		public Visibility VisibilityClose
		{
			get
			{
				return _visibilityClose;
			}
			set
			{
				if (_visibilityClose != value)
				{
					_visibilityClose = value;
					OnPropertyChanged("VisibilityClose");
				}
			}
		}
		#endregion
		//-----------------------------------------------

		#region property DefaultButtons
		//-----------------------------------------------
		private Boolean _defaultYes;
		/// <summary>
		/// SetButtonVisibility never sets this flag, so it can become true only when a caller sets
		/// it.
		/// </summary>
		public bool DefaultYes
		{
			get
			{
				return _defaultYes;
			}
			set
			{
				if (_defaultYes != value)
				{
					_defaultYes = value;
					OnPropertyChanged("DefaultYes");
				}
			}
		}
		//-----------------------------------------------
		private Boolean _defaultNo;
		/// <summary>
		/// Set to true for YesNo, so No, not Yes, is the default in that layout.
		/// </summary>
		public bool DefaultNo
		{
			get
			{
				return _defaultNo;
			}
			set
			{
				if (_defaultNo != value)
				{
					_defaultNo = value;
					OnPropertyChanged("DefaultNo");
				}
			}
		}
		//-----------------------------------------------
		private Boolean _defaultOK;
		public bool DefaultOK
		{
			get
			{
				return _defaultOK;
			}
			set
			{
				if (_defaultOK != value)
				{
					_defaultOK = value;
					OnPropertyChanged("DefaultOK");
				}
			}
		}
		//-----------------------------------------------
		private Boolean _defaultCancel;
		/// <summary>
		/// Set to true for both OkCancel and YesNoCancel.
		/// </summary>
		public bool DefaultCancel
		{
			get
			{
				return _defaultCancel;
			}
			set
			{
				if (_defaultCancel != value)
				{
					_defaultCancel = value;
					OnPropertyChanged("DefaultCancel");
				}
			}
		}
		//-----------------------------------------------
		private Boolean _defaultClose;
		/// <summary>
		/// Set to true for both Close and OkClose.
		/// </summary>
		public bool DefaultClose
		{
			get
			{
				return _defaultClose;
			}
			set
			{
				if (_defaultClose != value)
				{
					_defaultClose = value;
					OnPropertyChanged("DefaultClose");
				}
			}
		}
		#endregion
		//-----------------------------------------------

		#region Methods
		//-----------------------------------------------
		private void SetImageSource(EMessageBoxImage image)
		{
			// The assembly's simple name goes into the pack URI, so the icon is looked up among
			// this library's resources and not the host application's.
			string componentDll = Assembly.GetExecutingAssembly().GetName().Name;
			// The Default icon is also the fallback for any enum value that no case matches.
			string UriString = @"pack://application:,,,/" + componentDll + @";component/Resources/Icons/Default.png";
			switch (image)
			{
				case EMessageBoxImage.Alert:
					UriString = @"pack://application:,,,/" + componentDll + @";component/Resources/Icons/Alert.png";
					break;
				case EMessageBoxImage.Error:
					UriString = @"pack://application:,,,/" + componentDll + @";component/Resources/Icons/Error.png";
					break;
				case EMessageBoxImage.Information:
					UriString = @"pack://application:,,,/" + componentDll + @";component/Resources/Icons/Info.png";
					break;
				case EMessageBoxImage.Ok:
					UriString = @"pack://application:,,,/" + componentDll + @";component/Resources/Icons/OK.png";
					break;
				case EMessageBoxImage.Question:
					UriString = @"pack://application:,,,/" + componentDll + @";component/Resources/Icons/Help.png";
					break;
				case EMessageBoxImage.Default:
					UriString = @"pack://application:,,,/" + componentDll + @";component/Resources/Icons/Default.png";
					break;
			}
			// Pack URIs are absolute, so UriKind.Absolute matches the string built above.
			Uri WindowsIconUri = new Uri(UriString, UriKind.Absolute); // Pfad des Icon-Files
			this.MessageImageUri = WindowsIconUri;
			// Both image properties are set from the same URI, one after the other, each raising
			// its own notification.
			this.MessageImageSource = new System.Windows.Media.Imaging.BitmapImage(WindowsIconUri);
		}
		//-----------------------------------------------------------
		private System.Windows.Media.Imaging.BitmapImage BitmapToImageSource(System.Drawing.Image bitmap, System.Drawing.Imaging.ImageFormat imgFormat)
		{
			// Turns a System.Drawing image into a WPF BitmapImage by encoding it in imgFormat into
			// memory and then decoding it from there.
			using (System.IO.MemoryStream memory = new System.IO.MemoryStream())
			{
				bitmap.Save(memory, imgFormat);
				// Save leaves the stream at its end; without rewinding it, the decoder would read
				// no bytes.
				memory.Position = 0;
				System.Windows.Media.Imaging.BitmapImage bitmapimage = new System.Windows.Media.Imaging.BitmapImage();
				bitmapimage.BeginInit();
				bitmapimage.StreamSource = memory;
				// OnLoad decodes the whole stream during EndInit. The using block disposes the
				// stream on return, so later access would otherwise fail.
				bitmapimage.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
				bitmapimage.EndInit();
				return bitmapimage;
			}
		}
		//-----------------------------------------------
		private void SetButtonVisibility(EMessageBoxButtons buttons)
		{
			// A value that matches no case changes nothing, so every button keeps its current
			// visibility. For example, OkCancel collapses Close and YesNo, shows OK and Cancel,
			// and sets DefaultCancel.
			switch (buttons)
			{
				case EMessageBoxButtons.Close:
					// 'VisibilityClose' determine the button that is visible to choose
					VisibilityYesNo = VisibilityOK = VisibilityCancel = Visibility.Collapsed;
					VisibilityClose = Visibility.Visible;
					DefaultClose = true;
					break;
				case EMessageBoxButtons.Ok:
					// 'VisibilityOK' determine the button that is visible to choose
					VisibilityClose = VisibilityYesNo = VisibilityCancel = Visibility.Collapsed;
					VisibilityOK = Visibility.Visible;
					// OK is the only visible button here and it is also the default.
					DefaultOK = true;
					break;
				case EMessageBoxButtons.OkCancel:
					// 'VisibilityOK & VisibilityCancel' determine the button that is visible to choose
					VisibilityClose = VisibilityYesNo = Visibility.Collapsed;
					VisibilityOK = Visibility.Visible;
					VisibilityCancel = Visibility.Visible;
					// In this layout Cancel, not OK, is the default button.
					DefaultCancel = true;
					break;
				case EMessageBoxButtons.OkClose:
					// 'VisibilityOK & VisibilityClose' determine the button that is visible to choose
					VisibilityCancel = VisibilityYesNo = Visibility.Collapsed;
					VisibilityOK = Visibility.Visible;
					VisibilityClose = Visibility.Visible;
					// Close, not OK, is the default in this pair.
					DefaultClose = true;
					break;
				case EMessageBoxButtons.YesNo:
					// 'VisibilityYesNo' determine the button that is visible to choose
					VisibilityClose = VisibilityCancel = VisibilityOK = Visibility.Collapsed;
					VisibilityYesNo = Visibility.Visible;
					DefaultNo = true;
					break;
				case EMessageBoxButtons.YesNoCancel:
					// 'VisibilityYesNo & VisibilityCancel' determine the button that is visible to choose
					VisibilityClose = VisibilityOK = Visibility.Collapsed;
					// Because VisibilityYesNo is shared, this shows Yes, No and Cancel together.
					VisibilityCancel = VisibilityYesNo = Visibility.Visible;
					DefaultCancel = true;
					break;
			}
		}
		#endregion
		//-----------------------------------------------

		#region Window Command Bindings
		//-----------------------------------------------
		private ICommand _commandYes;
		public ICommand CommandYes
		{
			get
			{
				// The command is created on first access and then reused, so every binding gets
				// the same instance.
				return _commandYes ?? (_commandYes = new RelayCommand<EventArgs>(DoCommandYes, CanExecCommandYes));
			}
		}
		//-----------------------------------------------
		private void DoCommandYes(EventArgs e)
		{
			// Result is set before OnRequestClose, so code reacting to the close request reads the
			// chosen answer.
			Result = EMessageBoxResult.Yes;
			OnRequestClose();
		}
		//-----------------------------------------------
		private bool CanExecCommandYes(EventArgs e)
		{
			// Visible gives true; Hidden and Collapsed give false. A value outside these three
			// keeps the initial false.
			bool executeResult = false;
			switch (VisibilityYesNo)
			{
				case Visibility.Hidden:
				case Visibility.Collapsed:
					executeResult = false;
					break;
				case Visibility.Visible:
					executeResult = true;
					break;
			}
			return executeResult;
		}
		//-----------------------------------------------
		private ICommand _commandNo;
		public ICommand CommandNo
		{
			get
			{
				return _commandNo ?? (_commandNo = new RelayCommand<EventArgs>(DoCommandNo, CanExecCommandNo));
			}
		}
		//-----------------------------------------------
		private void DoCommandNo(EventArgs e)
		{
			// No shares VisibilityYesNo with Yes, so both buttons are enabled or disabled
			// together.
			Result = EMessageBoxResult.No;
			OnRequestClose();
		}
		//-----------------------------------------------
		private bool CanExecCommandNo(EventArgs e)
		{
			bool executeResult = false;
			switch (VisibilityYesNo)
			{
				case Visibility.Hidden:
				case Visibility.Collapsed:
					executeResult = false;
					break;
				case Visibility.Visible:
					executeResult = true;
					break;
			}
			return executeResult;
		}
		//-----------------------------------------------
		private ICommand _commandCancel;
		public ICommand CommandCancel
		{
			get
			{
				return _commandCancel ?? (_commandCancel = new RelayCommand<EventArgs>(DoCommandCancel, CanExecCommandCancel));
			}
		}
		//-----------------------------------------------
		private void DoCommandCancel(EventArgs e)
		{
			// This value equals Result's initial value, so a box closed without any command
			// reports the same result.
			Result = EMessageBoxResult.Cancel;
			OnRequestClose();
		}
		//-----------------------------------------------
		private bool CanExecCommandCancel(EventArgs e)
		{
			// Follows VisibilityCancel alone, as set for OkCancel and YesNoCancel.
			bool executeResult = false;
			switch (VisibilityCancel)
			{
				case Visibility.Hidden:
				case Visibility.Collapsed:
					executeResult = false;
					break;
				case Visibility.Visible:
					executeResult = true;
					break;
			}
			return executeResult;
		}
		//-----------------------------------------------
		private ICommand _commandOK;
		public ICommand CommandOK
		{
			get
			{
				return _commandOK ?? (_commandOK = new RelayCommand<EventArgs>(DoCommandOK, CanExecCommandOK));
			}
		}
		//-----------------------------------------------
		private void DoCommandOK(EventArgs e)
		{
			// Stores Ok and asks the view to close, in the same order as the other commands.
			Result = EMessageBoxResult.Ok;
			OnRequestClose();
		}
		//-----------------------------------------------
		private bool CanExecCommandOK(EventArgs e)
		{
			bool executeResult = false;
			switch (VisibilityOK)
			{
				case Visibility.Hidden:
				case Visibility.Collapsed:
					executeResult = false;
					break;
				case Visibility.Visible:
					executeResult = true;
					break;
			}
			return executeResult;
		}
		//-----------------------------------------------
		private ICommand _commandClose;
		public ICommand CommandClose
		{
			get
			{
				return _commandClose ?? (_commandClose = new RelayCommand<EventArgs>(DoCommandClose, CanExecCommandClose));
			}
		}
		//-----------------------------------------------
		private void DoCommandClose(EventArgs e)
		{
			// Stores Close and asks the view to close.
			Result = EMessageBoxResult.Close;
			OnRequestClose();
		}
		//-----------------------------------------------
		private bool CanExecCommandClose(EventArgs e)
		{
			// Follows VisibilityClose, which the Close and OkClose layouts make Visible.
			bool executeResult = false;
			switch (VisibilityClose)
			{
				case Visibility.Hidden:
				case Visibility.Collapsed:
					executeResult = false;
					break;
				case Visibility.Visible:
					executeResult = true;
					break;
			}
			return executeResult;
		}
		//-----------------------------------------------
		private object _contentButtonYes = null;
		/// <summary>
		/// Typed as object so it can be bound straight to a button's Content.
		/// </summary>
		public object ContentButtonYes
		{
			get
			{
				// The caption is cached only when the lookup returns non-null. If the key is
				// missing, GetString returns null and the lookup runs again on every read.
				if (_contentButtonYes == null)
				{
					ResourceManager resourceManager = new System.Resources.ResourceManager("Valdavia.WPF.Controls.ControlsStrings", Assembly.GetExecutingAssembly());
					// GetString without a culture argument uses the current UI culture, so the
					// caption follows the thread's UI language when the getter first runs.
					_contentButtonYes = resourceManager.GetString("TextButtonYES");
					// The manager is created for this one lookup, and its resource sets are
					// released right after the string has been read.
					resourceManager.ReleaseAllResources();
				}
				return _contentButtonYes;
			}
		}
		//-----------------------------------------------
		private object _contentButtonNo = null;
		public object ContentButtonNo
		{
			get
			{
				if (_contentButtonNo == null)
				{
					ResourceManager resourceManager = new System.Resources.ResourceManager("Valdavia.WPF.Controls.ControlsStrings", Assembly.GetExecutingAssembly());
					// Same lazy lookup as the Yes caption, with key TextButtonNo.
					_contentButtonNo = resourceManager.GetString("TextButtonNo");
					resourceManager.ReleaseAllResources();
				}
				return _contentButtonNo;

			}
		}
		//-----------------------------------------------
		private object _contentButtonCancel = null;
		public object ContentButtonCancel
		{
			get
			{
				if (_contentButtonCancel == null)
				{
					ResourceManager resourceManager = new System.Resources.ResourceManager("Valdavia.WPF.Controls.ControlsStrings", Assembly.GetExecutingAssembly());
					// Same lazy lookup, with key TextButtonCancel.
					_contentButtonCancel = resourceManager.GetString("TextButtonCancel");
					resourceManager.ReleaseAllResources();
				}
				return _contentButtonCancel;

			}
		}
		//-----------------------------------------------
		private object _contentButtonOK = null;
		public object ContentButtonOK
		{
			get
			{
				if (_contentButtonOK == null)
				{
					System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("Valdavia.WPF.Controls.ControlsStrings", Assembly.GetExecutingAssembly());
					// Same lazy lookup, with key TextButtonOK.
					_contentButtonOK = resourceManager.GetString("TextButtonOK");
					resourceManager.ReleaseAllResources();
				}
				return _contentButtonOK;

			}
		}
		//-----------------------------------------------
		private object _contentButtonClose = null;
		public object ContentButtonClose
		{
			get
			{
				if (_contentButtonClose == null)
				{
					ResourceManager resourceManager = new System.Resources.ResourceManager("Valdavia.WPF.Controls.ControlsStrings", Assembly.GetExecutingAssembly());
					// Same lazy lookup, with key TextButtonClose; once cached, the value is not
					// reread even if the UI culture changes.
					_contentButtonClose = resourceManager.GetString("TextButtonClose");
					resourceManager.ReleaseAllResources();
				}
				return _contentButtonClose;

			}
		}
		#endregion
		//-----------------------------------------------
		//--< ProgramBlockEnd >------------------------------------------------------------------------------------------------------------
	}//class
}//namespace
