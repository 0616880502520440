/*
 * Checks the brushes SchedulerBrushHelper picks for each appointment status. A tentative
 * appointment gets a wide upward hatch in its colour over white, and working elsewhere swaps those
 * two colours; busy gets a solid brush of the colour. For cells, out of office ignores the colour
 * and uses the status's default colour at alpha 15, busy uses the given colour at alpha 60, and
 * tentative gets a texture brush.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraScheduler;
using Xunit;

namespace Pellelor.Tests
{
    public class SchedulerBrushTests
    {
        [Fact]
        public void AppointmentBrushPerStatusType()
        {
            var tentative = Assert.IsType<HatchBrush>(SchedulerBrushHelper.GetBrushFromAppointmentStatusType(AppointmentStatusType.Tentative, Color.Red));
            Assert.Equal(HatchStyle.WideUpwardDiagonal, tentative.HatchStyle);
            // Colours are compared through ToArgb because Color equality also compares whether a
            // colour is a named one, so Color.Red would not equal the same ARGB value built
            // another way.
            Assert.Equal(Color.Red.ToArgb(), tentative.ForegroundColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), tentative.BackgroundColor.ToArgb());

            var elsewhere = Assert.IsType<HatchBrush>(SchedulerBrushHelper.GetBrushFromAppointmentStatusType(AppointmentStatusType.WorkingElsewhere, Color.Red));
            Assert.Equal(Color.White.ToArgb(), elsewhere.ForegroundColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), elsewhere.BackgroundColor.ToArgb());

            var busy = Assert.IsType<SolidBrush>(SchedulerBrushHelper.GetBrushFromAppointmentStatusType(AppointmentStatusType.Busy, Color.Red));
            Assert.Equal(Color.Red.ToArgb(), busy.Color.ToArgb());
        }

        [Fact]
        public void CellBrushIgnoresTheColourOutOfOffice()
        {
            var outOfOffice = Assert.IsType<SolidBrush>(SchedulerBrushHelper.GetCellBrushByStatusType(AppointmentStatusType.OutOfOffice, Color.Green));
            Assert.Equal(15, outOfOffice.Color.A);
            Assert.Equal(Color.FromArgb(15, AppointmentStatusCollection.GetDefaultStatusColor(AppointmentStatusType.OutOfOffice)).ToArgb(), outOfOffice.Color.ToArgb());

            var busy = Assert.IsType<SolidBrush>(SchedulerBrushHelper.GetCellBrushByStatusType(AppointmentStatusType.Busy, Color.Green));
            Assert.Equal(Color.FromArgb(60, Color.Green).ToArgb(), busy.Color.ToArgb());
            Assert.IsType<TextureBrush>(SchedulerBrushHelper.GetCellBrushByStatusType(AppointmentStatusType.Tentative, Color.Green));
        }
    }
}
