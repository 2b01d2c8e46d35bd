namespace EvleLio.Properties
{
    /// <summary>
    /// Strongly typed access to the bitmaps in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("EvleLio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap button_blue_171
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_blue_171"); }
        }

        internal static global::System.Drawing.Bitmap button_gray_175
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_gray_175"); }
        }

        internal static global::System.Drawing.Bitmap radio_on
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("radio_on"); }
        }

        internal static global::System.Drawing.Bitmap radio_off
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("radio_off"); }
        }
    }
}
