/*
 * Builds GDI+ brushes and colours for appointment status types: fills for appointments,
 * translucent cell backgrounds and fixed timeline colours, plus lookups that recover a colour from
 * a brush. Tentative and WorkingElsewhere map to hatch patterns. For cell and timeline brushes the
 * hatch is rendered into a small bitmap tile and returned as a TextureBrush, while other statuses
 * get a SolidBrush. Each brush returned is newly created, so the caller owns it and must dispose
 * it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraScheduler {
    public static class SchedulerBrushHelper {
        readonly static Color TimelineOutOfOfficeColor = Color.FromArgb(153, 0, 153);
        readonly static Color TimelineBusyColor = Color.FromArgb(66, 66, 234);
        readonly static Color TimelineTentativeColor1 = Color.FromArgb(106, 106, 198);
        readonly static Color TimelineTentativeColor2 = Color.FromArgb(233, 236, 252);
        readonly static Color TimelineWorkingElsewhereColor1 = Color.FromArgb(68, 68, 68);
        readonly static Color TimelineWorkingElsewhereColor2 = Color.FromArgb(240, 240, 240);
        readonly static Color TimelineOutOfOfficeBorderColor = Color.FromArgb(122, 0, 122);
        readonly static Color TimelineBusyBorderColor = Color.FromArgb(53, 53, 219);
        readonly static Color TimelineTentativeBorderColor = Color.FromArgb(164, 165, 222);
        readonly static Color TimelineWorkingElsewhereBorderColor = Color.FromArgb(170, 170, 170);
        readonly static Size TextureSize = new Size(8, 8);
        /// <summary>
        /// Tentative puts the given colour in the hatch foreground over white, while
        /// WorkingElsewhere puts it in the background under white;
        /// GetColorFromAppointmentStatusType reads the colour back from those same slots.
        /// </summary>
        public static Brush GetBrushFromAppointmentStatusType(AppointmentStatusType type, Color color) {
            switch (type) {
                case AppointmentStatusType.Tentative:
                    return new HatchBrush(HatchStyle.WideUpwardDiagonal, color, Color.White);
                case AppointmentStatusType.WorkingElsewhere:
                    return new HatchBrush(HatchStyle.Percent75, Color.White, color);
                default:
                    return new SolidBrush(color);
            }
        }
        /// <summary>
        /// Colours are made translucent with alpha values out of 255: the hatch lines use 150 and
        /// other statuses fill at 60. OutOfOffice ignores the passed colour and uses its default
        /// status colour at alpha 15.
        /// </summary>
        public static Brush GetCellBrushByStatusType(AppointmentStatusType type, Color color) {
            switch (type) {
                case AppointmentStatusType.Tentative:
                    // The hatch brush only paints the tile; the using disposes it once the texture
                    // brush has been built.
                    using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.FromArgb(150, color), Color.Transparent)) {
                        return GetTextureBrushByHatchBrush(hatchBrush);
                    }
                case AppointmentStatusType.WorkingElsewhere:
                    using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.Percent75, Color.Transparent, Color.FromArgb(150, color))) {
                        return GetTextureBrushByHatchBrush(hatchBrush);
                    }
                case AppointmentStatusType.OutOfOffice:
                    return new SolidBrush(Color.FromArgb(15, AppointmentStatusCollection.GetDefaultStatusColor(AppointmentStatusType.OutOfOffice)));
                default:
                    return new SolidBrush(Color.FromArgb(60, color));
            }
        }
        /// <summary>
        /// Unlike the cell brushes, timeline brushes take no colour argument and use the fixed
        /// timeline colours declared above.
        /// </summary>
        public static Brush GetTimelineBrushByStatusType(AppointmentStatusType type) {
            switch (type) {
                case AppointmentStatusType.Tentative:
                    using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, TimelineTentativeColor1, TimelineTentativeColor2)) {
                        return GetTextureBrushByHatchBrush(hatchBrush);
                    }
                case AppointmentStatusType.WorkingElsewhere:
                    using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.Percent75, TimelineWorkingElsewhereColor2, TimelineWorkingElsewhereColor1)) {
                        return GetTextureBrushByHatchBrush(hatchBrush);
                    }
                case AppointmentStatusType.OutOfOffice:
                    return new SolidBrush(TimelineOutOfOfficeColor);
                default:
                    return new SolidBrush(TimelineBusyColor);
            }
        }
        /// <summary>
        /// Border colours pair with GetTimelineBrushByStatusType; any status not listed falls
        /// through to the busy border colour.
        /// </summary>
        public static Color GetTimelineCellBorderColorByStatusType(AppointmentStatusType type) {
            switch (type) {
                case AppointmentStatusType.Tentative:
                    return TimelineTentativeBorderColor;
                case AppointmentStatusType.WorkingElsewhere:
                    return TimelineWorkingElsewhereBorderColor;
                case AppointmentStatusType.OutOfOffice:
                    return TimelineOutOfOfficeBorderColor;
                default:
                    return TimelineBusyBorderColor;
            }
        }
        /// <summary>
        /// Fills an 8x8 bitmap with the hatch pattern and wraps it in a TextureBrush, so the
        /// pattern tiles across whatever area the brush later fills.
        /// </summary>
        static Brush GetTextureBrushByHatchBrush(HatchBrush brush) {
            using (Bitmap textureBitmap = new Bitmap(TextureSize.Width, TextureSize.Height)) {
                using (Graphics gr = Graphics.FromImage(textureBitmap))
                    gr.FillRectangle(brush, 0, 0, TextureSize.Width, TextureSize.Height);
                return new TextureBrush(textureBitmap);
            }
        }
        public static Color GetColorFromAppointmentStatusType(AppointmentStatusType type, Brush brush) {
            HatchBrush hatchBrush = brush as HatchBrush;
            SolidBrush solidBrush = brush as SolidBrush;
            switch (type) {
                case AppointmentStatusType.Tentative:
                    if (hatchBrush != null)
                        return hatchBrush.ForegroundColor;
                    if (solidBrush != null)
                        return solidBrush.Color;
                    return Color.White;
                case AppointmentStatusType.WorkingElsewhere:
                    if (hatchBrush != null)
                        return hatchBrush.BackgroundColor;
                    if (solidBrush != null)
                        return solidBrush.Color;
                    return Color.White;
                // For other statuses only a SolidBrush yields its colour; a HatchBrush here, or
                // any other brush type, gives white.
                default:
                    if (solidBrush != null)
                        return solidBrush.Color;
                    return Color.White;
            }
        }
        /// <summary>
        /// Unlike the status-aware lookup, this returns a HatchBrush's background colour whatever
        /// the status; a brush that is neither solid nor hatched, such as a TextureBrush, gives
        /// white.
        /// </summary>
        public static Color GetColor(Brush brush) {
            SolidBrush solidBrush = brush as SolidBrush;
            if (solidBrush != null)
                return solidBrush.Color;
            HatchBrush hatchBrush = brush as HatchBrush;
            if (hatchBrush != null)
                return hatchBrush.BackgroundColor;
            return Color.White;
        }
    }
}
