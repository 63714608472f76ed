/*
 * Shows a dialog for transferring the call on one line, either to another call or to a typed
 * destination. The other calls are listed as buttons; clicking one passes the source line and that
 * call's lineid to TransferToLine. Confirm, or Enter in the text field, passes the typed text to
 * TransferDireto. Each path closes the dialog after handing the transfer to the Phone given at
 * construction.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cybevex.Class;

namespace cybevex
{
    public class TransferConsulta : Form
    {
        private Phone phone;
        /// <summary>
        /// Source line fixed at construction; it is used by both transfer paths and to filter the
        /// list of calls.
        /// </summary>
        private int fromline;

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private TableLayoutPanel tbLigacoesAtivas;
        private MaterialSingleLineTextField tfNumero;
        private MaterialFlatButton materialFlatButton1;

        public TransferConsulta(Phone phone, int line)
        {
            this.phone = phone;
            this.fromline = line;
            // Must run before the loop below, which adds buttons to the tbLigacoesAtivas panel
            // created here.
            InitializeComponent();

            // The skin manager is a shared instance, so this theme and colour scheme apply beyond
            // this dialog.
            MaterialSkinManager materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(Primary.Orange800, Primary.BlueGrey900, Primary.Blue500, Accent.Orange700, TextShade.WHITE);

            foreach (Ligacao l in phone.getLigacoes())
            {
                // The line being transferred is left out, so a call is never offered as a target
                // for itself; with no other calls the panel stays empty.
                if (l.lineid != fromline)
                {
                    Button b = new Button();
                    b.Text = l.numero;
                    b.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    b.Location = new Point(0, 0);
                    b.Margin = new Padding(0, 0, 0, 0);
                    b.Name = "BtnAtiva";
                    // The click handler casts Tag back to Ligacao to find the target line, so Tag
                    // must hold the call.
                    b.Tag = l;
                    b.Size = new Size(200, 28);
                    b.Click += BtnAtiva_Click;
                    this.tbLigacoesAtivas.Controls.Add(b);
                    // Adds one row per button so each call gets its own row.
                    tbLigacoesAtivas.RowCount = tbLigacoesAtivas.RowCount + 1;
                }
            }
        }

        private void BtnAtiva_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            Ligacao l = (Ligacao)b.Tag;
            // Logs the source and target line ids to the console before the transfer is made.
            System.Console.WriteLine("Tranferir Linha " + fromline.ToString() + ", para " + l.lineid.ToString());
            phone.TransferToLine(fromline, l.lineid);
            // The dialog closes right after handing off the transfer.
            this.Close();
        }

        private void materialFlatButton1_Click(object sender, EventArgs e)
        {
            // Empty text is ignored and the dialog stays open.
            if (this.tfNumero.Text.Length > 0)
            {
                phone.TransferDireto(fromline, tfNumero.Text);
                this.Close();
            }
        }

        private void tfNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
		    {
                // Enter goes through the Confirm handler, so the same empty-text check applies.
                materialFlatButton1_Click(this, e);
		    }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the form's
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbLigacoesAtivas = new TableLayoutPanel();
            this.tfNumero = new MaterialSingleLineTextField();
            this.materialFlatButton1 = new MaterialFlatButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(224, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "Selecione uma ligação";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(12, 206);
            this.label2.Name = "label2";
            this.label2.Size = new Size(419, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ou informe um destino para transferência direta";
            // 
            // tbLigacoesAtivas
            // 
            this.tbLigacoesAtivas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbLigacoesAtivas.ColumnCount = 1;
            this.tbLigacoesAtivas.ColumnStyles.Add(new ColumnStyle());
            this.tbLigacoesAtivas.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tbLigacoesAtivas.Location = new Point(17, 43);
            this.tbLigacoesAtivas.Name = "tbLigacoesAtivas";
            this.tbLigacoesAtivas.RowCount = 1;
            this.tbLigacoesAtivas.RowStyles.Add(new RowStyle());
            this.tbLigacoesAtivas.RowStyles.Add(new RowStyle(SizeType.Absolute, 160F));
            this.tbLigacoesAtivas.Size = new Size(408, 160);
            this.tbLigacoesAtivas.TabIndex = 3;
            // 
            // tfNumero
            // 
            this.tfNumero.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tfNumero.Depth = 0;
            this.tfNumero.Hint = "Destino";
            this.tfNumero.Location = new Point(17, 251);
            this.tfNumero.Margin = new Padding(3, 15, 3, 3);
            this.tfNumero.MaxLength = 32767;
            this.tfNumero.MouseState = MouseState.HOVER;
            this.tfNumero.Name = "tfNumero";
            this.tfNumero.PasswordChar = '\0';
            this.tfNumero.SelectedText = "";
            this.tfNumero.SelectionLength = 0;
            this.tfNumero.SelectionStart = 0;
            this.tfNumero.Size = new Size(408, 23);
            this.tfNumero.TabIndex = 4;
            this.tfNumero.TabStop = false;
            this.tfNumero.UseSystemPasswordChar = false;
            this.tfNumero.KeyDown += new KeyEventHandler(this.tfNumero_KeyDown);
            // 
            // materialFlatButton1
            // 
            this.materialFlatButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.materialFlatButton1.AutoSize = true;
            this.materialFlatButton1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.materialFlatButton1.Depth = 0;
            this.materialFlatButton1.Icon = null;
            this.materialFlatButton1.Location = new Point(325, 298);
            this.materialFlatButton1.Margin = new Padding(4, 6, 4, 6);
            this.materialFlatButton1.MouseState = MouseState.HOVER;
            this.materialFlatButton1.Name = "materialFlatButton1";
            this.materialFlatButton1.Primary = false;
            this.materialFlatButton1.Size = new Size(99, 36);
            this.materialFlatButton1.TabIndex = 5;
            this.materialFlatButton1.Text = "Confirmar";
            this.materialFlatButton1.UseVisualStyleBackColor = true;
            this.materialFlatButton1.Click += new EventHandler(this.materialFlatButton1_Click);
            // 
            // TransferConsulta
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(437, 349);
            this.Controls.Add(this.materialFlatButton1);
            this.Controls.Add(this.tfNumero);
            this.Controls.Add(this.tbLigacoesAtivas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(453, 388);
            this.Name = "TransferConsulta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transferência";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
