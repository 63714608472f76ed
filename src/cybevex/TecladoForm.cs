/*
 * Lays out twelve flat buttons in a 3 by 4 grid of equal percentage cells and passes each click to
 * the Phone given at construction, with the button's text as the tone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cybevex
{
    /// <summary>
    /// DTMF keypad of the call in progress: each key sends its tone and the dialog stays open.
    /// </summary>
    public class TecladoForm : Form
    {
        private Phone phone;

        private IContainer components = null;
        private TableLayoutPanel tbTeclas;

        public TecladoForm(Phone phone)
        {
            this.phone = phone;
            InitializeComponent();
        }

        private void tecla_Click(object sender, EventArgs e)
        {
            // The label is the tone, so changing a key's Text changes what is sent.
            phone.sendDTMF(((Button)sender).Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbTeclas = new TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tbTeclas: the keys 1 to 9, *, 0 and #, three a row
            // 
            this.tbTeclas.ColumnCount = 3;
            this.tbTeclas.RowCount = 4;
            this.tbTeclas.Dock = DockStyle.Fill;
            this.tbTeclas.Name = "tbTeclas";
            for (int i = 0; i < 3; i++)
                this.tbTeclas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            for (int i = 0; i < 4; i++)
                this.tbTeclas.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            foreach (string tecla in new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "*", "0", "#" })
            {
                Button b = new Button();
                b.Cursor = Cursors.Hand;
                b.Dock = DockStyle.Fill;
                b.FlatAppearance.BorderSize = 0;
                b.FlatStyle = FlatStyle.Flat;
                b.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                b.ForeColor = Color.DimGray;
                b.Name = "bt" + tecla;
                b.Size = new Size(64, 48);
                b.Text = tecla;
                b.Click += new EventHandler(this.tecla_Click);
                this.tbTeclas.Controls.Add(b);
            }
            // 
            // TecladoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(216, 216);
            this.Controls.Add(this.tbTeclas);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TecladoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Teclado";
            this.ResumeLayout(false);
        }
    }
}
