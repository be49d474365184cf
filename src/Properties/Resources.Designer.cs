namespace IO_RS485.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("IO_RS485.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Lamp of an input whose state is 1.
        /// </summary>
        internal static global::System.Drawing.Bitmap led_on
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("led_on"); }
        }

        /// <summary>
        /// Lamp of an input whose state is 0.
        /// </summary>
        internal static global::System.Drawing.Bitmap led_off
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("led_off"); }
        }
    }
}
