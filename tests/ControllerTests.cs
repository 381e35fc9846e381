/*
 * Checks, with xUnit, what Controller hands its host: the device name, a 1-by-1 picture from both
 * image calls whatever skin id is given, and a list of exactly two views. The bitmap view comes
 * first, with the default skin's resource namespace, back colour and icon, and the grid view with
 * no namespace comes second.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using Xunit;
using Zalvazo.Helpers;
using Zalvazo.Interfaces;

namespace RudderPedals.Tests
{
	public class ControllerTests
	{
		/// <summary>
		/// The resource namespace the bitmap view is expected to carry, whatever skin id is asked
		/// for.
		/// </summary>
		private const string defaultNamespace = "RudderPedals._7df6f720_ce98_436d_a73d_b2777d9b3a82";

		[Fact]
		public void GetNameGivesTheDevicesName()
		{
			Assert.Equal("Pro Flight Rudder Pedals", new Controller().GetName(null));
		}

		[Fact]
		public void GetImagesGiveTheDefaultSkinsPictureForAnySkin()
		{
			Controller controller = new Controller();
			Assert.Equal(new Size(1, 1), controller.GetImage1("no-such-skin").Size);
			Assert.Equal(new Size(1, 1), controller.GetImage2(null).Size);
		}

		/// <summary>
		/// Null, empty, the default id and an unknown id must all fall back to the same
		/// default-skin views.
		/// </summary>
		[Theory]
		[InlineData(null)]
		[InlineData("")]
		[InlineData("7df6f720-ce98-436d-a73d-b2777d9b3a82")]
		[InlineData("no-such-skin")]
		public void ViewsGiveTheDefaultSkinsBitmapViewThenTheGridView(string skinID)
		{
			ReadOnlyCollection<IProfileView> views = new Controller().Views(skinID);
			Assert.Equal(2, views.Count);
			ProfileView bitmapView = (ProfileView)views[0];
			Assert.Equal("BmpView.dll", bitmapView.ViewFile);
			Assert.Equal(defaultNamespace, bitmapView.RsrcNamespace);
			Assert.Equal(Color.FromArgb(2, 4, 27), bitmapView.BackColor);
			Assert.Equal(new Size(1, 1), bitmapView.Icon.Size);
			ProfileView gridView = (ProfileView)views[1];
			Assert.Equal("GridPlusView.dll", gridView.ViewFile);
			Assert.Null(gridView.RsrcNamespace);
		}

		[Fact]
		public void ViewsWithoutASkinUseTheDefaultSkin()
		{
			Assert.Equal(defaultNamespace, ((ProfileView)new Controller().Views()[0]).RsrcNamespace);
		}
	}
}
