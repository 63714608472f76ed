namespace cybevex {
    partial class Historico {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent () {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tfPesquisa = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.dgvLigacoes = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLigacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // tfPesquisa
            // 
            this.tfPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tfPesquisa.Depth = 0;
            this.tfPesquisa.Hint = "Pesquisar";
            this.tfPesquisa.Location = new System.Drawing.Point(13, 13);
            this.tfPesquisa.MaxLength = 32767;
            this.tfPesquisa.MouseState = MaterialSkin.MouseState.HOVER;
            this.tfPesquisa.Name = "tfPesquisa";
            this.tfPesquisa.PasswordChar = '\0';
            this.tfPesquisa.SelectedText = "";
            this.tfPesquisa.SelectionLength = 0;
            this.tfPesquisa.SelectionStart = 0;
            this.tfPesquisa.Size = new System.Drawing.Size(576, 23);
            this.tfPesquisa.TabIndex = 2;
            this.tfPesquisa.TabStop = false;
            this.tfPesquisa.UseSystemPasswordChar = false;
            this.tfPesquisa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tfPesquisa_KeyUp);
            // 
            // dgvLigacoes
            // 
            this.dgvLigacoes.AllowUserToAddRows = false;
            this.dgvLigacoes.AllowUserToDeleteRows = false;
            this.dgvLigacoes.AllowUserToResizeRows = false;
            this.dgvLigacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLigacoes.BackgroundColor = System.Drawing.Color.White;
            this.dgvLigacoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLigacoes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvLigacoes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLigacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLigacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLigacoes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLigacoes.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvLigacoes.Location = new System.Drawing.Point(12, 42);
            this.dgvLigacoes.Name = "dgvLigacoes";
            this.dgvLigacoes.ReadOnly = true;
            this.dgvLigacoes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLigacoes.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.dgvLigacoes.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLigacoes.RowTemplate.Height = 35;
            this.dgvLigacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLigacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLigacoes.ShowEditingIcon = false;
            this.dgvLigacoes.Size = new System.Drawing.Size(577, 262);
            this.dgvLigacoes.TabIndex = 6;
            // 
            // Historico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(601, 316);
            this.Controls.Add(this.dgvLigacoes);
            this.Controls.Add(this.tfPesquisa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Historico";
            this.Text = "Historico";
            this.Load += new System.EventHandler(this.Historico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLigacoes)).EndInit();
            this.ResumeLayout(false);

        }

        private MaterialSkin.Controls.MaterialSingleLineTextField tfPesquisa;
        private System.Windows.Forms.DataGridView dgvLigacoes;
    }
}
