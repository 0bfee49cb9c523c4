namespace MellaVio.Properties
{
    /// <summary>
    /// The images kept in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MellaVio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap silk_NewItem
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("silk_NewItem"))); }
        }

        internal static global::System.Drawing.Bitmap silk_RemoveItem
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("silk_RemoveItem"))); }
        }

        internal static global::System.Drawing.Bitmap silk_EditItem
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("silk_EditItem"))); }
        }

        internal static global::System.Drawing.Bitmap silk_ChangeColor
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("silk_ChangeColor"))); }
        }

        internal static global::System.Drawing.Bitmap silk_About
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("silk_About"))); }
        }
    }
}
