/*
 * Shows one embedded report in a ReportViewer and lets the user print it or save it to a file. On
 * load, the form fetches a data object for the stored interno and copies its fields into named
 * report parameters one at a time. It then refreshes the viewer. Printing opens the viewer's own
 * print dialog. Saving renders the current local report in three formats and writes only the one
 * that matches the filter the user picked.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ReporteTorroBex
{
    public partial class frmMain : Form
    {

        public frmMain()
        {
            try
            {
                // Errors here are shown in a message box and not rethrown, so construction still
                // completes.
                InitializeComponent();              
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudieron iniciar los componentes. " + ex.Message);
            }            
        }

        Caratula.Sistema Sistema = new Caratula.Sistema();
        /// <summary>
        /// Field initializers run before the constructor body; dc starts as an empty instance and
        /// is replaced in Load.
        /// </summary>
        Caratula.DatosCaratula dc = new Caratula.DatosCaratula();

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Load runs after Main has set Argumentos, so the value passed here is whatever Main
            // stored, possibly an empty string.
            dc = Sistema.DC(Argumentos.interno);

            cargarCaratula();
            RV_CARATULA.RefreshReport();

            
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_imprimir_caratula_Click(object sender, EventArgs e)
        {
            RV_CARATULA.PrintDialog();   
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {

        }

        private void cargarCaratula()
        {
            try
            {
                // Each name must match a parameter declared in the embedded Caratula.rdlc report,
                // or SetParameters throws and the catch below shows the error.
                AgregarParametro("interno", dc.INTERNO);
                AgregarParametro("aduana", dc.IDADUANA);               
                AgregarParametro("proveedor", "");
                // Two invoice fields are joined with one space; for example "A1" and "B2" give "A1
                // B2".
                AgregarParametro("factura", dc.FACTURAS3 + " " + dc.FACTURAS7);
                AgregarParametro("cuit", dc.CUITCLIENTE);
                AgregarParametro("cliente", dc.FACTURAS);
                AgregarParametro("banco", dc.DCBANCOS);
                AgregarParametro("lugarDeEntrega", "");

                RV_CARATULA.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar los datos en el reporte." + ex.Message);
            }
        }

        private void AgregarParametro(string NombreParametro, string Valor)
        {
            Microsoft.Reporting.WinForms.ReportParameter parametro = new Microsoft.Reporting.WinForms.ReportParameter();
            parametro.Name = NombreParametro;
            parametro.Values.Add(Valor);

            Microsoft.Reporting.WinForms.ReportParameter[] parametros = { parametro };
            // Each call passes a one-element array, so parameters are set one at a time, in the
            // order cargarCaratula calls this.
            this.RV_CARATULA.LocalReport.SetParameters(parametros);
        }

        private void btn_guardarCaratula_Click(object sender, EventArgs e)
        {
            Microsoft.Reporting.WinForms.Report report = this.RV_CARATULA.LocalReport;

            // All three formats are rendered before the dialog opens, so this work is done even if
            // the user cancels.
            byte[] BytesPdf = report.Render("PDF");
            byte[] BytesExcel = report.Render("Excel");
            byte[] BytesWord = report.Render("Word");

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "PDF files (.pdf)|*.pdf| Doc files (.doc)|*.doc| Excel files (.xls)|*.xls";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file, and the using block disposes the
                // stream on every path.
                using (FileStream fs = new System.IO.FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create))
                {
                    // FilterIndex is 1-based and follows the Filter string order: 1 is PDF, 2 is
                    // Word and 3 is Excel.
                    if (saveFileDialog1.FilterIndex == 1)
                    {
                        fs.Write(BytesPdf, 0, BytesPdf.Length);
                        fs.Close();
                    }
                    else if (saveFileDialog1.FilterIndex == 2)
                    {
                        fs.Write(BytesWord, 0, BytesWord.Length);
                        fs.Close();
                    }
                    else if (saveFileDialog1.FilterIndex == 3)
                    {
                        fs.Write(BytesExcel, 0, BytesExcel.Length);
                        fs.Close();
                    }
                }

            }
        }       
    }
}
