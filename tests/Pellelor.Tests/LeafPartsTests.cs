/*
 * Checks small helpers against fixed expectations: the SHA-1 string extension, enum description
 * lookup, the TalsaLor skin's name pairs, and how a report path set fills defaults from its
 * attributes without touching values already set.
 */
using System.ComponentModel;
using GallaDor.Extensions;
using TorsaZo.Class;
using Xunit;

namespace Pellelor.Tests
{
    public class LeafPartsTests
    {
        private enum Sample
        {
            /// <summary>
            /// Only Purchase carries a description, so Plain can show the no-attribute case.
            /// </summary>
            [Description("进货单")]
            Purchase = 1,
            Plain = 2,
        }

        [Fact]
        public void Sha1IsUppercaseHexWithoutDashes()
        {
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", "abc".getSHA1());
            // 40 characters is 20 digest bytes at two hex digits each, so no separators may
            // appear.
            Assert.Equal(40, "pellelor".getSHA1().Length);
        }

        [Fact]
        public void DescriptionOfDefinedUndefinedAndPlainEnumValues()
        {
            Assert.Equal("进货单", Sample.Purchase.getDescription());
            // 99 is no defined member, yet the lookup must give an empty string rather than throw.
            Assert.Equal(string.Empty, ((Sample)99).getDescription());
            Assert.Equal(string.Empty, Sample.Plain.getDescription());
        }

        [Fact]
        public void SkinNamesOfTalsaLor()
        {
            var skin = new DevExpress.UserSkins.TalsaLor();
            Assert.Equal(new[] { "TalsaLor", "talsalor." }, skin.SkinInfo1);
            Assert.Equal(new[] { "PellelorUnderLine", "joleunderline." }, skin.SkinInfo2);
            // The second read must still show the original name, so each read of SkinInfo1 has to
            // hand out its own array.
            skin.SkinInfo1[0] = "x";
            Assert.Equal("TalsaLor", skin.SkinInfo1[0]);
        }

        [Fact]
        public void ReportPathFillsOnlyUnsetValuesFromItsAttributes()
        {
            var path = new PellelorReportPath();
            path.Contract.Top = 5;
            path.Contract.Title = "合同标题";
            // Top and Title of Contract are set first, so the call must keep them while filling
            // every other unset value.
            path.ValidateDefault("街联");

            Assert.Equal(@".\rep\Contract.repx", path.Contract.Path);
            Assert.Equal(2100, path.Contract.Width);
            Assert.Equal(2970, path.Contract.Height);
            Assert.Equal(5, path.Contract.Top);
            Assert.Equal(100, path.Contract.Bottom);
            Assert.Equal(210, path.Contract.Left);
            Assert.Equal(170, path.Contract.Right);
            Assert.Equal("合同标题", path.Contract.Title);
            // A title left unset takes the store name passed to ValidateDefault.
            Assert.Equal("街联", path.DepositOrderTicket.Title);
            Assert.Equal(0, path.DepositOrderTicket.Top);
            Assert.Equal(30, path.DepositOrderTicket.Right);
            Assert.False(path.DepositOrderTicket.IsEnabledPrint);
        }
    }
}
