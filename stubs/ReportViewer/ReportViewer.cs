// Stand-in for Microsoft's ReportViewer control (Microsoft.Reporting.WinForms), which no
// registry here serves. It is not a renderer: it only holds the members that frmMain calls,
// reads the parameters and text runs of the embedded report definition and renders them as
// plain UTF-8 text, one line a paragraph.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    public class Report
    {
        private readonly Dictionary<string, string> _valores = new Dictionary<string, string>();
        private XDocument _definicion;
        private string _reportEmbeddedResource;

        public string ReportEmbeddedResource
        {
            get
            {
                return _reportEmbeddedResource;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                using (Stream definicion = Assembly.GetCallingAssembly().GetManifestResourceStream(value))
                {
                    _definicion = XDocument.Load(definicion);
                }
                _reportEmbeddedResource = value;
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            List<string> declarados = Elementos("ReportParameter").Select(p => (string)p.Attribute("Name")).ToList();
            foreach (ReportParameter parametro in parameters)
            {
                if (!declarados.Contains(parametro.Name))
                {
                    throw new ArgumentException("El parámetro '" + parametro.Name + "' no está declarado en el informe.");
                }
                _valores[parametro.Name] = parametro.Values.Count > 0 ? parametro.Values[0] : null;
            }
        }

        public byte[] Render(string format)
        {
            // Unlike the real LocalReport, which returns a file in the named format such as PDF,
            // this stub returns UTF-8 text: the format name on the first line, then the report's
            // paragraphs.
            return Encoding.UTF8.GetBytes(format + "\r\n" + Texto());
        }

        internal string Texto()
        {
            StringBuilder texto = new StringBuilder();
            foreach (XElement parrafo in Elementos("Paragraph"))
            {
                foreach (XElement valor in parrafo.Descendants().Where(e => e.Name.LocalName == "Value"))
                {
                    string expresion = valor.Value;
                    // Only a value made of one whole =Parameters!Name.Value reference is replaced;
                    // any other expression is copied as written, where the real report engine
                    // would evaluate it.
                    if (expresion.StartsWith("=Parameters!") && expresion.EndsWith(".Value"))
                    {
                        string nombre = expresion.Substring(12, expresion.Length - 18);
                        string dato;
                        expresion = _valores.TryGetValue(nombre, out dato) ? dato : "";
                    }
                    texto.Append(expresion);
                }
                texto.Append("\r\n");
            }
            return texto.ToString();
        }

        private IEnumerable<XElement> Elementos(string nombre)
        {
            return _definicion.Descendants().Where(e => e.Name.LocalName == nombre);
        }
    }

    public class LocalReport : Report
    {
    }

    public class ReportViewer : TextBox
    {
        public ReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            Text = LocalReport.Texto();
        }

        public DialogResult PrintDialog()
        {
            PrintDocument documento = new PrintDocument();
            documento.PrintPage += (s, e) => e.Graphics.DrawString(LocalReport.Texto(), Font, Brushes.Black, e.MarginBounds);
            PrintDialog dialogo = new PrintDialog();
            dialogo.Document = documento;
            DialogResult resultado = dialogo.ShowDialog();
            if (resultado == DialogResult.OK)
            {
                documento.Print();
            }
            return resultado;
        }
    }
}
