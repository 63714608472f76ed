/*
 * Plain settable holder for four strings (servidor, nome, ramal, senha); nothing here reads or
 * checks them.
 */
namespace cybevex.Class
{
    public class Config
    {
        public string servidor { get; set; }
        public string nome { get; set; }
        public string ramal { get; set; }
        public string senha { get; set; }

        public Config()
        {
        }
    }
}
