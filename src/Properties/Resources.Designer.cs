namespace RenreRen.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("RenreRen.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap calculator
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calculator"); }
        }

        internal static System.Drawing.Bitmap phlogoBJ
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("phlogoBJ"); }
        }
    }
}
