namespace BELRALIN.RUNClient.Properties
{
    /// <summary>The main client's resources: the program icon.</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("BELRALIN.RUNClient.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon _01
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("_01"); }
        }
    }
}
