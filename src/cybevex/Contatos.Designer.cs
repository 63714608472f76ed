namespace cybevex
{
    partial class Contatos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contatosDataGridView = new System.Windows.Forms.DataGridView();
            this.tfSearch = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.contatosDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // contatosDataGridView
            // 
            this.contatosDataGridView.AllowUserToAddRows = false;
            this.contatosDataGridView.AllowUserToDeleteRows = false;
            this.contatosDataGridView.AllowUserToResizeRows = false;
            this.contatosDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.contatosDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.contatosDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.contatosDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.contatosDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.contatosDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.contatosDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.contatosDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.contatosDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            this.contatosDataGridView.Location = new System.Drawing.Point(12, 52);
            this.contatosDataGridView.Name = "contatosDataGridView";
            this.contatosDataGridView.ReadOnly = true;
            this.contatosDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.contatosDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.contatosDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.contatosDataGridView.RowTemplate.Height = 35;
            this.contatosDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.contatosDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.contatosDataGridView.ShowEditingIcon = false;
            this.contatosDataGridView.Size = new System.Drawing.Size(661, 379);
            this.contatosDataGridView.TabIndex = 5;
            // 
            // tfSearch
            // 
            this.tfSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tfSearch.Depth = 0;
            this.tfSearch.Hint = "Pesquisar";
            this.tfSearch.Location = new System.Drawing.Point(13, 23);
            this.tfSearch.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tfSearch.MaxLength = 32767;
            this.tfSearch.MouseState = MaterialSkin.MouseState.HOVER;
            this.tfSearch.Name = "tfSearch";
            this.tfSearch.PasswordChar = '\0';
            this.tfSearch.SelectedText = "";
            this.tfSearch.SelectionLength = 0;
            this.tfSearch.SelectionStart = 0;
            this.tfSearch.Size = new System.Drawing.Size(579, 23);
            this.tfSearch.TabIndex = 6;
            this.tfSearch.TabStop = false;
            this.tfSearch.UseSystemPasswordChar = false;
            this.tfSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tfSearch_KeyUp);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(108)))), ((int)(((byte)(0)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(598, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 29);
            this.button1.TabIndex = 7;
            this.button1.Text = "Novo";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Contatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(685, 443);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tfSearch);
            this.Controls.Add(this.contatosDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Contatos";
            this.Text = "Contatos";
            this.Load += new System.EventHandler(this.Contatos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.contatosDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView contatosDataGridView;
        private MaterialSkin.Controls.MaterialSingleLineTextField tfSearch;
        private System.Windows.Forms.Button button1;
    }
}
