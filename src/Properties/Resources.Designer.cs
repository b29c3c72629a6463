namespace Wochenplangestalter.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcenklasse für die Bilder der Dialoge.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Wochenplangestalter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap picture_add
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("picture_add"); }
        }

        internal static global::System.Drawing.Bitmap bin_empty
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bin_empty"); }
        }
    }
}
