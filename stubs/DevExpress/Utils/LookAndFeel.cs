// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Skin settings of a control; the stand-in draws with Windows Forms and only keeps the values.</summary>
    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetSkinStyle(string skinName)
        {
            this.SkinName = skinName;
            this.Style = LookAndFeelStyle.Skin;
        }
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool AllowWindowGhosting { get; set; }

        public static void EnableFormSkins() { }

        /// <summary>Skins come from the project's skin assembly; the stand-in draws none of them.</summary>
        public void RegisterAssembly(Assembly assembly) { }
    }
}

namespace DevExpress.Skins.XtraForm
{
    /// <summary>Draws a form's title bar in the suite; the stand-in's forms keep the system frame, so nothing calls it.</summary>
    public class FormPainter
    {
        public FormPainter(Control owner, DevExpress.Skins.ISkinProvider provider)
        {
            this.Owner = owner;
            this.Provider = provider;
        }

        public Control Owner { get; }
        public DevExpress.Skins.ISkinProvider Provider { get; }
        public System.Drawing.Rectangle IconBounds { get; protected set; }

        public virtual void DrawIcon(GraphicsCache cache) { }
    }
}
