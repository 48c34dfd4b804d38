/*
 * Tests that the pad's Controller gives the same name for any skin ID, and that the default,
 * empty, null and unknown skin IDs all yield the default skin's two views.
 */
namespace PP22_Pad.Tests {
    using System.Collections.ObjectModel;
    using Saitek.Interfaces;
    using Xunit;

    public class ControllerTests {
      [Fact]
      public void NameIsTheSameForEverySkin() {
         Assert.Equal("Call Of Duty Pad", new Controller().GetName("no-such-skin"));
      }

      [Fact]
      public void DefaultViewsAreTheSkinThenTheGrid() {
         AssertDefaultSkin(new Controller().Views());
      }

      /// <summary>
      /// The default's own ID, an empty or null ID and an unknown one all give the default skin.
      /// </summary>
      [Theory]
      [InlineData("e035f32e-0437-4096-a26b-04fcc4a203a9")]
      [InlineData("")]
      [InlineData(null)]
      [InlineData("no-such-skin")]
      public void SkinIDsGiveTheDefaultSkin(string skinID) {
         AssertDefaultSkin(new Controller().Views(skinID));
      }

      /// <summary>
      /// Expects the bitmap view of the default skin's resource, with a black back colour, and then
      /// a grid view whose resource is not checked.
      /// </summary>
      private static void AssertDefaultSkin(ReadOnlyCollection<IProfileView> views) {
         Assert.Equal(2, views.Count);
         Assert.Equal("BmpView.dll PP22_Pad._e035f32e_0437_4096_a26b_04fcc4a203a9 Color [Black]", views[0].ToString());
         Assert.StartsWith("GridPlusView.dll ", views[1].ToString());
      }
   }
}
