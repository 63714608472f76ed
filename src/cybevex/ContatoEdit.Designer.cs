namespace cybevex
{
    partial class ContatoEdit
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btSalvar = new MaterialSkin.Controls.MaterialFlatButton();
            this.tfNumero = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.tfNome = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.AutoSize = true;
            this.btSalvar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSalvar.Depth = 0;
            this.btSalvar.Icon = null;
            this.btSalvar.Location = new System.Drawing.Point(250, 93);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btSalvar.MouseState = MaterialSkin.MouseState.HOVER;
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Primary = false;
            this.btSalvar.Size = new System.Drawing.Size(72, 36);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // tfNumero
            // 
            this.tfNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tfNumero.Depth = 0;
            this.tfNumero.Hint = "Número";
            this.tfNumero.Location = new System.Drawing.Point(13, 13);
            this.tfNumero.MaxLength = 32767;
            this.tfNumero.MouseState = MaterialSkin.MouseState.HOVER;
            this.tfNumero.Name = "tfNumero";
            this.tfNumero.PasswordChar = '\0';
            this.tfNumero.SelectedText = "";
            this.tfNumero.SelectionLength = 0;
            this.tfNumero.SelectionStart = 0;
            this.tfNumero.Size = new System.Drawing.Size(310, 23);
            this.tfNumero.TabIndex = 1;
            this.tfNumero.TabStop = false;
            this.tfNumero.UseSystemPasswordChar = false;
            // 
            // tfNome
            // 
            this.tfNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tfNome.Depth = 0;
            this.tfNome.Hint = "Nome";
            this.tfNome.Location = new System.Drawing.Point(13, 49);
            this.tfNome.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tfNome.MaxLength = 32767;
            this.tfNome.MouseState = MaterialSkin.MouseState.HOVER;
            this.tfNome.Name = "tfNome";
            this.tfNome.PasswordChar = '\0';
            this.tfNome.SelectedText = "";
            this.tfNome.SelectionLength = 0;
            this.tfNome.SelectionStart = 0;
            this.tfNome.Size = new System.Drawing.Size(310, 23);
            this.tfNome.TabIndex = 2;
            this.tfNome.TabStop = false;
            this.tfNome.UseSystemPasswordChar = false;
            // 
            // ContatoEdit
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(335, 144);
            this.Controls.Add(this.tfNome);
            this.Controls.Add(this.tfNumero);
            this.Controls.Add(this.btSalvar);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(351, 183);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(351, 183);
            this.Name = "ContatoEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MaterialSkin.Controls.MaterialFlatButton btSalvar;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfNumero;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfNome;
    }
}
