/*
 * Checks that SEnumBool keeps the enum value and flag it is built with.
 */
using System;
using Valdavia.WPF.Controls.EnumComboBox;
using Valdavia.WPF.Controls.ViewModel;
using Xunit;

namespace Valdavia.WPF.Controls.Tests
{
	public class SEnumBoolTests
	{
		[Fact]
		public void PairsEnumValueWithFlag()
		{
			// Question and true both differ from their types' defaults, so an unset field would
			// fail.
			SEnumBool item = new SEnumBool(EMessageBoxImage.Question, true);
			Assert.Equal((Enum)EMessageBoxImage.Question, item.EnumValue);
			Assert.True(item.BoolValue);
		}
	}
}
