namespace ReporteTorroBex.Properties
{
    /// <summary>
    /// Button images kept in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("ReporteTorroBex.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap Imprimir
        {
            get
            {
                return (System.Drawing.Bitmap)resourceMan.GetObject("Imprimir");
            }
        }

        internal static System.Drawing.Bitmap guardar_opcion_de_archivo_chico1
        {
            get
            {
                return (System.Drawing.Bitmap)resourceMan.GetObject("guardar_opcion_de_archivo_chico1");
            }
        }
    }
}
