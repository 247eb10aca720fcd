/*
 * Looks up one file number in the MySQL CARATULA table and copies the seven columns of the
 * matching row into a new DatosCaratula. The connection string comes from the "Caratula" entry of
 * the application configuration. Any exception is shown to the user in a message box and
 * swallowed, so the caller gets an object back in every case, with empty fields for whatever was
 * not read.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using MySqlConnector;

namespace Caratula
{
    public class Sistema
    {
        /// <summary>
        /// Reads the row of the given file number; with no such row the fields stay empty.
        /// </summary>
        public DatosCaratula DC(string interno)
        {
            DatosCaratula datos = new DatosCaratula();
            try
            {
                string cadena = ConfigurationManager.ConnectionStrings["Caratula"].ConnectionString;
                using (MySqlConnection conexion = new MySqlConnection(cadena))
                using (MySqlCommand comando = new MySqlCommand("SELECT INTERNO, IDADUANA, FACTURAS3, FACTURAS7, CUITCLIENTE, FACTURAS, DCBANCOS FROM CARATULA WHERE INTERNO = @interno", conexion))
                {
                    // The file number is bound as a parameter rather than pasted into the SQL
                    // text.
                    comando.Parameters.AddWithValue("@interno", interno);
                    conexion.Open();
                    using (MySqlDataReader lector = comando.ExecuteReader())
                    {
                        // Only the first matching row is read; with no match every field keeps its
                        // empty default.
                        if (lector.Read())
                        {
                            // A NULL column arrives as DBNull, whose ToString gives an empty
                            // string, so the field ends up empty.
                            datos.INTERNO = lector["INTERNO"].ToString();
                            datos.IDADUANA = lector["IDADUANA"].ToString();
                            datos.FACTURAS3 = lector["FACTURAS3"].ToString();
                            datos.FACTURAS7 = lector["FACTURAS7"].ToString();
                            datos.CUITCLIENTE = lector["CUITCLIENTE"].ToString();
                            datos.FACTURAS = lector["FACTURAS"].ToString();
                            datos.DCBANCOS = lector["DCBANCOS"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After the message the method still returns, with the fields filled before the
                // failure.
                MessageBox.Show("No se pudieron leer los datos del interno. " + ex.Message);
            }
            return datos;
        }
    }
}
