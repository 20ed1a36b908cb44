/*
 * Checks that an embedded icon and a coin bitmap load through the resources assembly, and that an
 * amount with no coin picture yields null.
 */
using System.Drawing;
using Xunit;

namespace QuabeLor.Tests.Resources
{
    public class ResourcesTests
    {
        [Fact]
        public void AnImageIsReadThroughTheResources()
        {
            Icon icon = QuabeLor.Resources.Properties.Resources.AddGrupos;
            Assert.NotNull(icon);
            Bitmap coin = QuabeLor.Resources.MoneyImageList.Getbmp(0.50m);
            Assert.NotNull(coin);
            Assert.Null(QuabeLor.Resources.MoneyImageList.Getbmp(0.03m));
        }
    }
}
