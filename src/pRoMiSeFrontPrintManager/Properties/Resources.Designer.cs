namespace pRoMiSeFrontPrintManager.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up Properties\Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("pRoMiSeFrontPrintManager.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Icon printer_ok
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("printer_ok"); }
        }
    }
}
