/*
 * Holds two process-wide strings in static fields. Main assigns both before the form runs, and the
 * main form reads interno when it loads its report data.
 */
namespace ReporteTorroBex
{
    public static class Argumentos
    {
        /// <summary>
        /// Both fields are shared by every reader in the process and stay null until Main assigns
        /// them.
        /// </summary>
        private static string _interno;
        private static string _subRegimen;

        public static string interno
        {
            get
            {
                return _interno;
            }
            set
            {
                _interno = value;
            }
        }
        public static string subRegimen
        {
            get
            {
                return _subRegimen;
            }
            set
            {
                _subRegimen = value;
            }
        }
    }
}
