namespace Caratula
{
    /// <summary>
    /// The fields of one file that the carátula shows; each is empty until Sistema.DC fills it.
    /// </summary>
    public class DatosCaratula
    {
        public string INTERNO { get; set; } = "";
        public string IDADUANA { get; set; } = "";
        public string FACTURAS3 { get; set; } = "";
        public string FACTURAS7 { get; set; } = "";
        public string CUITCLIENTE { get; set; } = "";
        public string FACTURAS { get; set; } = "";
        public string DCBANCOS { get; set; } = "";
    }
}
