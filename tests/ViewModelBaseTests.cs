/*
 * Exercises the two protected raisers of ViewModelBase through a subclass that exposes them, and
 * records what each handler receives.
 */
using System.Collections.Generic;
using Valdavia.WPF.Controls.ViewModel;
using Xunit;

namespace Valdavia.WPF.Controls.Tests
{
	public class ViewModelBaseTests
	{
		//-----------------------------------------------
		private class TestViewModel : ViewModelBase
		{
			public void Change(string propertyName)
			{
				OnPropertyChanged(propertyName);
			}
			public void Close()
			{
				OnRequestClose();
			}
		}
		//-----------------------------------------------

		[Fact]
		public void RaisesPropertyChangedAndRequestClose()
		{
			TestViewModel viewModel = new TestViewModel();
			List<string> changed = new List<string>();
			int closed = 0;
			viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			viewModel.RequestClose += (sender, e) => closed++;

			viewModel.Change("Title");
			Assert.Equal(new[] { "Title" }, changed);
			// Zero here shows that a property change does not also raise RequestClose.
			Assert.Equal(0, closed);

			viewModel.Close();
			// The counter goes up once per handler call, so one close request gives exactly 1.
			Assert.Equal(1, closed);
		}
	}
}
