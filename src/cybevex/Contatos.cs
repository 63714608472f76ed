/*
 * Shows contacts in a grid bound to lists from BancoDeDados, with its columns built in code: a
 * hidden id, the number, the name, and edit and delete icons. LoadDados fills the grid on Load and
 * again after an edit or create dialog returns OK. Each key release in the search box rebinds the
 * grid to a search result. Double-clicking a number dials it through Phone. Clicking an icon
 * either opens ContatoEdit with the row's values or deletes the record after confirmation.
 */
using MaterialSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cybevex.Class;

namespace cybevex
{
    public partial class Contatos : Form
    {
        /// <summary>
        /// Used only to dial a number when a number cell is double-clicked.
        /// </summary>
        private Phone phone;
        public Contatos(Phone phone)
        {
            this.phone = phone;
            InitializeComponent();

            // Turning off column generation means only the five columns below appear.
            // DataPropertyName maps each text column to a property of the bound items. The
            // handlers find columns by Name, so renaming a column breaks those lookups.
            contatosDataGridView.AutoGenerateColumns = false;
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            idColumn.DataPropertyName = "id";
            idColumn.HeaderText = "id";
            idColumn.Name = "id";
            idColumn.ReadOnly = true;

            DataGridViewTextBoxColumn numeroColumn = new DataGridViewTextBoxColumn();
            numeroColumn.DataPropertyName = "numero";
            numeroColumn.HeaderText = "Número";
            numeroColumn.Name = "numero";
            numeroColumn.ReadOnly = true;

            DataGridViewTextBoxColumn nomeColumn = new DataGridViewTextBoxColumn();
            nomeColumn.DataPropertyName = "nome";
            nomeColumn.HeaderText = "Nome";
            nomeColumn.Name = "nome";
            nomeColumn.ReadOnly = true;

            // Image columns have no DataPropertyName, so every row shows the same icon. A
            // FillWeight of 24, against the default 100, keeps these columns narrow once Fill mode
            // is on.
            DataGridViewImageColumn editColumn = new DataGridViewImageColumn();
            editColumn.HeaderText = " ";
            editColumn.Image = Imagens.edit_24px;
            editColumn.Name = "edit";
            editColumn.FillWeight = 24;
            editColumn.MinimumWidth = 24;

            DataGridViewImageColumn deleteColumn = new DataGridViewImageColumn();
            deleteColumn.HeaderText = " ";
            deleteColumn.Image = Imagens.trash_24px;
            deleteColumn.Name = "delete";
            deleteColumn.FillWeight = 24;
            deleteColumn.MinimumWidth = 24;
            
            
            // This order sets the column indices: id is 0, numero 1, nome 2, edit 3 and delete 4.
            this.contatosDataGridView.Columns.AddRange(new DataGridViewColumn[] { idColumn, numeroColumn, nomeColumn, editColumn, deleteColumn });
            contatosDataGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.ContatosDataGridView_DataBindingComplete);
            contatosDataGridView.CellContentClick += new DataGridViewCellEventHandler(this.ContatosDataGridView_CellContentClick);

            contatosDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.ContatosDataGridView_CellDoubleClick);
            contatosDataGridView.CellFormatting += ContatosDataGridView_CellFormatting;
            contatosDataGridView.CellMouseEnter += ContatosDataGridView_CellMouseEnter;
            contatosDataGridView.CellMouseLeave += ContatosDataGridView_CellMouseLeave;


        }

        private void Contatos_Load(object sender, EventArgs e)
        {
            LoadDados();
        }

        /// <summary>
        /// A failure is only written to the console, and the grid keeps whatever data source it had
        /// before.
        /// </summary>
        public void LoadDados()
        {
            try
            {
                contatosDataGridView.DataSource = BancoDeDados.GetContatos();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Falha ao carregar contatos, ERRO: {0}", ex.Message);
            }
        }

        private void ContatosDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The row must be a data row, not the header (-1), and the column index must be above
            // 0, which leaves out the hidden id column.
            if (e.RowIndex >= 0 && e.ColumnIndex > 0 )
            {
                contatosDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void ContatosDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                contatosDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            }
        }

        private void ContatosDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Gives each number cell a tooltip showing the number it would dial.
            if (e.ColumnIndex == contatosDataGridView.Columns["numero"].Index)
            {
                contatosDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Duplo clique para discar para " + contatosDataGridView.Rows[e.RowIndex].Cells["numero"].Value.ToString();

            }
            
        }

        private void ContatosDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header, so only data cells in the number column dial.
            if (e.RowIndex >= 0 && e.ColumnIndex == contatosDataGridView.Columns["numero"].Index)
            {
                phone.ligar(contatosDataGridView.Rows[e.RowIndex].Cells["numero"].Value.ToString());
            }
        }

        private void ContatosDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0 )
            {
                return;
            }
            Console.WriteLine("Row: " + e.RowIndex.ToString() + ", Coll: " + e.ColumnIndex.ToString());
            try
            {
                
                // The Contato is rebuilt from the row's cell text, with id parsed back to an int.
                // For example, a row with id "7" yields id 7, so ContatoEdit updates that record
                // instead of adding a new one.
                if (e.ColumnIndex == contatosDataGridView.Columns["edit"].Index)
                {
                    ContatoEdit contatoEdit = new ContatoEdit(new Contato
                    {
                        id = int.Parse(contatosDataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString()),
                        nome = contatosDataGridView.Rows[e.RowIndex].Cells["nome"].Value.ToString(),
                        numero = contatosDataGridView.Rows[e.RowIndex].Cells["numero"].Value.ToString(),
                    });
                    if (contatoEdit.ShowDialog() == DialogResult.OK)
                    {
                        Console.WriteLine("Retornou ok do Dialog");
                        LoadDados();
                    }
                    // ShowDialog does not dispose the form when it closes, so the form is released
                    // here.
                    contatoEdit.Dispose();
                }
                
                if (e.ColumnIndex == contatosDataGridView.Columns["delete"].Index)
                {

                    // Only on Yes is the record deleted by id in the database. The row is then
                    // removed from the grid directly, without reloading the list.
                    if (MessageBox.Show("Quer mesmo apagar o contato de número " + contatosDataGridView.Rows[e.RowIndex].Cells["numero"].Value.ToString() + "?", "Confirmação para apagar registro!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Console.WriteLine("Hora de apagar o ID: " + contatosDataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString());
                        BancoDeDados.DeleteContato(int.Parse(contatosDataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString()));
                        contatosDataGridView.Rows.RemoveAt(e.RowIndex);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors from both the edit branch and the delete branch end up here and are only
                // logged.
                Console.WriteLine("Erro ao editar, Erro: " + ex.Message);

            }
        }

        /// <summary>
        /// This runs after every rebind, from LoadDados or the search, so Fill mode and the hidden
        /// id column are applied again each time.
        /// </summary>
        private void ContatosDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            contatosDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            contatosDataGridView.Columns["id"].Visible = false;
        }

        private void tfSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key release runs a new search with the full box text, including keys that
                // don't change the text.
                contatosDataGridView.DataSource = BancoDeDados.BuscaContatos(tfSearch.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Falha ao buscar contatos, ERRO: {0}", ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A new Contato has id 0, so a save from this dialog inserts a new record.
            ContatoEdit contatoEdit = new ContatoEdit(new Contato());
            if (contatoEdit.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine("Retornou ok do Dialog");
                LoadDados();
            }
            contatoEdit.Dispose();
        }
    }
}
