/*
 * Edits one Contato in a modal dialog. The constructor copies the object's existing nome and
 * numero into the two text fields and sets the shared MaterialSkin theme. Saving writes both
 * fields back into the same object, then updates the record when id is positive and inserts it
 * otherwise. Only a successful save sets DialogResult.OK, which the list form checks before
 * reloading.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using cybevex.Class;

namespace cybevex
{
    public partial class ContatoEdit : Form
    {
        /// <summary>
        /// Kept so the save handler can fill it from the fields and pass it to the database calls.
        /// </summary>
        private Contato contato;
        public ContatoEdit(Contato contato)
        {
            this.contato = contato;
            InitializeComponent();
            // A contact built with new Contato() has null fields, so the boxes start empty with
            // their hints showing.
            if (contato.nome != null)
            {
                this.tfNome.Text = contato.nome;
            }
            if (contato.numero != null)
            {
                this.tfNumero.Text = contato.numero;
            }

            // Instance is a shared singleton, so this theme and colour scheme apply to every form
            // that uses the manager, not only this dialog.
            MaterialSkinManager materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(
                Primary.Orange800, // can also use Primary.{Color}
                Primary.BlueGrey900, // can also use Primary.{Color}
                Primary.Blue500, // can also use Primary.{Color}
                Accent.Orange700, // can also use Accent.{Color}
                TextShade.WHITE);
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // An empty number cancels the save and leaves the dialog open with no message; an
            // empty name is accepted.
            if (this.tfNumero.Text.Length <= 0)
            {
                return;
            }
            contato.numero = this.tfNumero.Text;
            contato.nome = this.tfNome.Text;
            try
            {
                // Existing rows carry a positive id, while a new Contato keeps the default 0 and
                // is inserted instead.
                if (contato.id > 0)
                {
                    BancoDeDados.UpdateContato(contato);
                }
                else
                {
                    BancoDeDados.AddContato(contato);
                }
            }
            catch (Exception ex)
            {
                // A failed save keeps the dialog open with no DialogResult set, as an empty
                // number does, and says why.
                Console.WriteLine("Erro ao atualizar contato, ERRO: {0}", ex.Message);
                MessageBox.Show("Erro ao salvar contato: " + ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
