/*
 * These are UI tests that write a row directly into CARATULA, or delete it, before opening frmMain
 * for that file number. They then check the text shown by the RV_CARATULA viewer, the file written
 * by the save button and whether the exit button closes the form. They need a database reachable
 * through the "Caratula" connection string. The expected texts match the plain-text rendering of
 * the viewer in the stubs folder.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace ReporteTorroBex.Tests
{
    public class CaratulaTests
    {
        private static frmMain AbrirCaratula(string interno, bool conFila)
        {
            using (MySqlConnection conexion = new MySqlConnection(ConfigurationManager.ConnectionStrings["Caratula"].ConnectionString))
            using (MySqlCommand comando = new MySqlCommand(conFila
                ? "REPLACE INTO CARATULA VALUES (@interno, '073', 'A1', 'B2', '30-12345678-9', 'Cliente S.A.', 'Banco Sur')"
                : "DELETE FROM CARATULA WHERE INTERNO = @interno", conexion))
            {
                comando.Parameters.AddWithValue("@interno", interno);
                conexion.Open();
                comando.ExecuteNonQuery();
            }
            // The number is set before frmMain is built and shown.
            Argumentos.interno = interno;
            frmMain formulario = new frmMain();
            formulario.Show();
            return formulario;
        }

        [Fact]
        public void MuestraLosDatosDelInterno()
        {
            frmMain formulario = AbrirCaratula("990000001", true);
            // Proveedor and Lugar de entrega stay blank even with a row present, and Factura joins
            // FACTURAS3 and FACTURAS7 with a space, giving "A1 B2".
            Assert.Equal("Interno: 990000001\r\nAduana: 073\r\nProveedor: \r\nFactura: A1 B2\r\nCUIT: 30-12345678-9\r\n"
                + "Cliente: Cliente S.A.\r\nBanco: Banco Sur\r\nLugar de entrega: \r\n", formulario.Controls["RV_CARATULA"].Text);
            formulario.Close();
        }

        [Fact]
        public void SinFilaMuestraValoresVacios()
        {
            frmMain formulario = AbrirCaratula("990000002", false);
            // Even with no row, Factura keeps the separating space, hence the two spaces after the
            // colon.
            Assert.Equal("Interno: \r\nAduana: \r\nProveedor: \r\nFactura:  \r\nCUIT: \r\nCliente: \r\nBanco: \r\nLugar de entrega: \r\n",
                formulario.Controls["RV_CARATULA"].Text);
            formulario.Close();
        }

        [Theory]
        [InlineData(1, "PDF")]
        [InlineData(2, "Word")]
        [InlineData(3, "Excel")]
        public void GuardaElTipoElegido(int tipo, string formato)
        {
            frmMain formulario = AbrirCaratula("990000003", true);
            string archivo = Path.Combine(Path.GetTempPath(), "caratula" + tipo + ".txt");
            File.Delete(archivo);
            // The save dialog is modal, so PerformClick below blocks until it closes. The timer
            // ticks on the dialog's message loop, fills the editable file-name combo and picks the
            // type in the drop-down list, then accepts. tipo 1 maps to index 0, which is PDF.
            Timer temporizador = new Timer { Interval = 500 };
            temporizador.Tick += (s, e) =>
            {
                temporizador.Stop();
                Form dialogo = Application.OpenForms.Cast<Form>().First(f => f.Modal);
                ComboBox[] listas = dialogo.Controls.OfType<ComboBox>().ToArray();
                listas.First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                listas.First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = tipo - 1;
                dialogo.AcceptButton.PerformClick();
            };
            temporizador.Start();
            ((Button)formulario.Controls["btn_guardarCaratula"]).PerformClick();
            // The viewer writes the format name first, so for tipo 2 the file starts with "Word"
            // even though it is named .txt.
            Assert.StartsWith(formato + "\r\nInterno: 990000003\r\n", File.ReadAllText(archivo));
            formulario.Close();
        }

        [Fact]
        public void SalirCierraElFormulario()
        {
            frmMain formulario = AbrirCaratula("990000001", true);
            ((Button)formulario.Controls["btn_salir"]).PerformClick();
            // Closing a form that was opened with Show disposes it, which is what this checks.
            Assert.True(formulario.IsDisposed);
        }
    }
}
