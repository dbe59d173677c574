namespace BRIREREN.Properties
{
    /// <summary>
    /// The images of Resources.resx. Each property returns a new Bitmap, which the program draws
    /// on; assigning a fresh one wipes the old drawing.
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
                    resourceMan = new global::System.Resources.ResourceManager("BRIREREN.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>The background of the coefficient graph (blank).</summary>
        internal static global::System.Drawing.Bitmap Graph1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Graph1"); }
        }

        /// <summary>The background of the lambda trace (blank).</summary>
        internal static global::System.Drawing.Bitmap Lambda
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Lambda"); }
        }
    }
}
