using System.Linq;
using Tekla.Structures.Model;
using Xunit;

namespace WelmeVia.Tests
{
    public class SplittingTests
    {
        [Fact]
        public void WallIsSplitIntoPlatesAlongTheCrossingPartsOfItsCastUnit()
        {
            WallModel.Open();
            Beam wall = WallModel.WallWithCastUnit();

            WallModel.Split(WallModel.Plugin(), wall);

            string[] pieces = WallModel.Plates().Select(WallModel.Extent).OrderBy(e => e).ToArray();
            Assert.Equal(new[] { "0..3000 x 0..1999.87", "0..3000 x 2000.13..3000", "3000..6000 x 0..1999.87", "3000..6000 x 2000.13..3000" }, pieces);
        }
    }
}
