namespace PersonelTakip.Properties {
    internal class Resources {
        static readonly System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("PersonelTakip.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap ios7_eye_icon_icons_com_50276 => (System.Drawing.Bitmap)resourceManager.GetObject("ios7_eye_icon_icons_com_50276");
    }
}
