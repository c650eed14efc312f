/*
 * Checks that the controls assembly embeds the dialog's button captions and icons, reading both
 * through a ResourceManager over the assembly that declares ViewModelBase, so neither check needs
 * a window.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using Valdavia.WPF.Controls.ViewModel;
using Xunit;

namespace Valdavia.WPF.Controls.Tests
{
	public class ResourceTests
	{
		private static readonly Assembly controlsAssembly = typeof(ViewModelBase).Assembly;
		//-----------------------------------------------

		[Fact]
		public void ButtonCaptionsResolve()
		{
			// Same base name and keys as the ContentButton* getters of MessageBoxViewModel.
			ResourceManager resourceManager = new ResourceManager("Valdavia.WPF.Controls.ControlsStrings", controlsAssembly);
			// GetString returns null for a missing key, so an absent or empty caption fails, and
			// the key is the failure message.
			foreach (string key in new[] { "TextButtonYES", "TextButtonNo", "TextButtonCancel", "TextButtonOK", "TextButtonClose" })
			{
				Assert.False(string.IsNullOrEmpty(resourceManager.GetString(key)), key);
			}
		}
		//-----------------------------------------------

		[Fact]
		public void IconsAreWpfResources()
		{
			// The pack URIs of SetImageSource resolve in the WPF resource set of this component.
			ResourceSet resourceSet = new ResourceManager("Valdavia.WPF.Controls.g", controlsAssembly).GetResourceSet(CultureInfo.InvariantCulture, true, true);
			foreach (string name in new[] { "default", "alert", "error", "info", "ok", "help" })
			{
				// IsAssignableFrom fails unless the entry exists as a stream, and returns it typed
				// so it can be read.
				Stream icon = Assert.IsAssignableFrom<Stream>(resourceSet.GetObject("resources/icons/" + name + ".png"));
				byte[] signature = new byte[8];
				// ReadExactly throws if the stream holds fewer than eight bytes, so a truncated
				// icon also fails.
				icon.ReadExactly(signature);
				Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, signature);
			}
		}
	}
}
