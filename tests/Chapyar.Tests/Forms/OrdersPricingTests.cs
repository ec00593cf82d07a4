using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using Xunit;

namespace Chapyar.Tests.Forms
{
    public class OrdersPricingTests
    {
        [Fact]
        public void Lat_CountsTheBaseSheetsThatCoverTheItem_AndIsOneWhenNotLatBased()
        {
            using (var lat = new ucLat { LatType = LatTypeEnum.DimensionBased, IsLatBased = true })
            {
                lat.BaseWidth = 100;
                lat.BaseHeight = 100;
                lat.CurrentWidht = 250;
                lat.CurrentHeight = 150;
                Assert.Equal(6, lat.LatValue);

                lat.IsLatBased = false;
                Assert.Equal(1, lat.LatValue);
            }
        }

        [Fact]
        public void LatPreview_PlacesThePiecesOfAQuantityOnAsManySheetsAsTheyNeed()
        {
            using (var preview = new ucKalaLatPreviewer())
            {
                preview.DrawShape(LatTypeEnum.QuantityBased, 100, 70, 30, 20, 25);
                Assert.Equal(25, preview.Cuts.Count);
                Assert.Equal(3, preview.Rectangles.Count);
            }
        }
    }
}
