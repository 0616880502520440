/*
 * Holds colors for back, fore, line and caption drawing, each in four states named Normal, Hot,
 * Selected and Enabled. The ExpandableObjectConverter lets a property grid show an instance as an
 * expandable node with each color editable. Every DefaultValue attribute repeats its property's
 * initializer, so the designer treats an untouched color as default and does not serialize it. All
 * properties are virtual, so a subclass can supply other colors.
 */
using System.ComponentModel;
using System.Drawing;

namespace Pellelor.Class
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Appearance
    {
        /// <summary>
        /// The Color converter parses the attribute string, so both a name such as "White" and an
        /// "R, G, B" triple such as "247, 247, 247" work. If an initializer changes, its attribute
        /// must change with it, or the designer will write or omit the wrong values.
        /// </summary>
        [DefaultValue(typeof(Color),"White")]
        public virtual Color BackColorNormal { get; set; } = Color.White;

        [DefaultValue(typeof(Color), "247, 247, 247")]
        public virtual Color BackColorHot { get; set; } = Color.FromArgb(247, 247, 247);

        [DefaultValue(typeof(Color), "247, 247, 247")]
        public virtual Color BackColorSelected { get; set; } = Color.FromArgb(247, 247, 247);

        [DefaultValue(typeof(Color), "White")]
        public virtual Color BackColorEnabled { get; set; } = Color.White;

        [DefaultValue(typeof(Color), "94, 94, 94")]
        public virtual Color ForeColorNormal { get; set; } = Color.FromArgb(94, 94, 94);

        [DefaultValue(typeof(Color), "94, 94, 94")]
        public virtual Color ForeColorHot { get; set; } = Color.FromArgb(94, 94, 94);

        [DefaultValue(typeof(Color), "94, 94, 94")]
        public virtual Color ForeColorSelected { get; set; } = Color.FromArgb(94, 94, 94);

        [DefaultValue(typeof(Color), "159, 159, 159")]
        public virtual Color ForeColorEnabled { get; set; } = Color.FromArgb(159, 159, 159);

        [DefaultValue(typeof(Color), "33, 79, 161")]
        public virtual Color LineColorNormal { get; set; } = Color.FromArgb(33, 79, 161);

        [DefaultValue(typeof(Color), "33, 79, 161")]
        public virtual Color LineColorHot { get; set; } = Color.FromArgb(33, 79, 161);

        [DefaultValue(typeof(Color), "33, 79, 161")]
        public virtual Color LineColorSelected { get; set; } = Color.FromArgb(33, 79, 161);

        [DefaultValue(typeof(Color), "159, 159, 159")]
        public virtual Color LineColorEnabled { get; set; } = Color.FromArgb(159, 159, 159);

        [DefaultValue(typeof(Color), "94, 94, 94")]
        public virtual Color CaptionColorNormal { get; set; } = Color.FromArgb(94, 94, 94);

        [DefaultValue(typeof(Color), "94, 94, 94")]
        public virtual Color CaptionColorHot { get; set; } = Color.FromArgb(94, 94, 94);

        [DefaultValue(typeof(Color), "94, 94, 94")]
        public virtual Color CaptionColorSelected { get; set; } = Color.FromArgb(94, 94, 94);

        [DefaultValue(typeof(Color), "159, 159, 159")]
        public virtual Color CaptionColorEnabled { get; set; } = Color.FromArgb(159, 159, 159);

    }
}
