namespace ReporteTorroBex
{
    partial class frmMain
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btn_salir = new System.Windows.Forms.Button();
            this.RV_CARATULA = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btn_guardarCaratula = new System.Windows.Forms.Button();
            this.btn_imprimir_caratula = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_salir
            // 
            this.btn_salir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_salir.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_salir.Location = new System.Drawing.Point(804, 12);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(125, 43);
            this.btn_salir.TabIndex = 53;
            this.btn_salir.TabStop = false;
            this.btn_salir.Text = "Salir";
            this.btn_salir.UseVisualStyleBackColor = true;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // RV_CARATULA
            // 
            this.RV_CARATULA.LocalReport.ReportEmbeddedResource = "ReporteTorroBex.Caratula.rdlc";
            this.RV_CARATULA.Location = new System.Drawing.Point(12, 107);
            this.RV_CARATULA.Name = "RV_CARATULA";
            this.RV_CARATULA.Size = new System.Drawing.Size(914, 680);
            this.RV_CARATULA.TabIndex = 54;
            // 
            // btn_guardarCaratula
            // 
            this.btn_guardarCaratula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_guardarCaratula.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_guardarCaratula.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_guardarCaratula.Image = global::ReporteTorroBex.Properties.Resources.guardar_opcion_de_archivo_chico1;
            this.btn_guardarCaratula.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_guardarCaratula.Location = new System.Drawing.Point(191, 12);
            this.btn_guardarCaratula.Name = "btn_guardarCaratula";
            this.btn_guardarCaratula.Size = new System.Drawing.Size(173, 89);
            this.btn_guardarCaratula.TabIndex = 56;
            this.btn_guardarCaratula.TabStop = false;
            this.btn_guardarCaratula.Text = "Guardar Caratula";
            this.btn_guardarCaratula.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_guardarCaratula.UseVisualStyleBackColor = true;
            this.btn_guardarCaratula.Click += new System.EventHandler(this.btn_guardarCaratula_Click);
            // 
            // btn_imprimir_caratula
            // 
            this.btn_imprimir_caratula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_imprimir_caratula.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_imprimir_caratula.Image = global::ReporteTorroBex.Properties.Resources.Imprimir;
            this.btn_imprimir_caratula.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_imprimir_caratula.Location = new System.Drawing.Point(12, 12);
            this.btn_imprimir_caratula.Name = "btn_imprimir_caratula";
            this.btn_imprimir_caratula.Size = new System.Drawing.Size(173, 89);
            this.btn_imprimir_caratula.TabIndex = 52;
            this.btn_imprimir_caratula.TabStop = false;
            this.btn_imprimir_caratula.Text = "Impirmir Caratula";
            this.btn_imprimir_caratula.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_imprimir_caratula.UseVisualStyleBackColor = true;
            this.btn_imprimir_caratula.Click += new System.EventHandler(this.btn_imprimir_caratula_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(938, 799);
            this.Controls.Add(this.btn_guardarCaratula);
            this.Controls.Add(this.RV_CARATULA);
            this.Controls.Add(this.btn_imprimir_caratula);
            this.Controls.Add(this.btn_salir);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impresion de Caratula";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_salir;
        private System.Windows.Forms.Button btn_imprimir_caratula;
        private Microsoft.Reporting.WinForms.ReportViewer RV_CARATULA;
        private System.Windows.Forms.Button btn_guardarCaratula;
    }
}
