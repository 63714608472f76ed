using System;
using System.Linq;

namespace cybevex.Class
{
    /// <summary>
    /// Derives from EventArgs so it can be passed directly as the payload of call events. sentido,
    /// status and fim hold the integer constants declared below.
    /// </summary>
    public class Ligacao : EventArgs 
    {
        public int id { get; set; }
        public string callid { get; set; }
        public int lineid { get; set; }
        public string numero { get; set; }
        public string nome { get; set; }
        /// <summary>
        /// Fixed in the constructor, so wait time and call date are measured from the moment the
        /// object was created.
        /// </summary>
        public readonly DateTime dataIni;
        public int sentido { get; set; }
        public static readonly int SENTIDO_ENTRANTE = 1;
        public static readonly int SENTIDO_SAINTE = 2;
        public int status { get; set; }
        public static readonly int STATUS_TOCANDO = 1;
        public static readonly int STATUS_ATIVA   = 2;
        public static readonly int STATUS_FINALIZADA = 3;
        public static readonly int STATUS_ESPERA = 4;
        public int fim { get; set; }
        public static readonly int FIM_NORMAL = 1;
        public static readonly int FIM_ERRO = 2;
        public DateTime dataFim { get; set; }
        public DateTime dataAtendimento { get; set; }
        public Ligacao()
        {
            dataIni = DateTime.Now;
        }

        /// <summary>
        /// For input like "Ana" &lt;sip:1001@host&gt;, nome is the text between the first and the
        /// last quote, and numero is the text between "sip:" and "@", here 1001. An input without
        /// "sip:" is used whole as numero. Null changes nothing.
        /// </summary>
        public void formatAddrFrom(string AddrFrom)
        {
            if (AddrFrom != null && AddrFrom.IndexOf("\"") < AddrFrom.LastIndexOf("\""))
            {
                // The second argument of Substring is a length: the distance between the quotes.
                nome = AddrFrom.Substring(AddrFrom.IndexOf("\"") + 1, AddrFrom.LastIndexOf("\"") - AddrFrom.IndexOf("\"") - 1);
            }

            if (AddrFrom != null && AddrFrom.Contains("sip:"))
            {
                // Takes the part from "sip:" up to '@' and splits it on ':'; index 1 is the user
                // part, whatever the display name before it holds.
                string[] numeroSeparado = AddrFrom.Substring(AddrFrom.IndexOf("sip:")).Split('@')[0].Split(':');
                numero = numeroSeparado[1];
            }
            else if (AddrFrom != null)
            {
                numero = AddrFrom;
            }
        }

        /// <summary>
        /// Meaningful only after dataAtendimento is set. The hh format wraps past 24 hours.
        /// </summary>
        public string getEspera()
        {
            return (dataAtendimento - dataIni).ToString("hh\\:mm\\:ss");
        }

        /// <summary>
        /// A default DateTime has Ticks 0, which gives a hash code of 0; that is treated as "not
        /// set". Unanswered calls give 00:00:00. Calls still in progress count up to now.
        /// </summary>
        public string getDuracao()
        {
            if (dataAtendimento.GetHashCode() == 0)
                return "00:00:00";
            else if (dataFim.GetHashCode() == 0)
                return (DateTime.Now - dataAtendimento).ToString("hh\\:mm\\:ss");
            else
                return (dataFim - dataAtendimento).ToString("hh\\:mm\\:ss");
        }
    }

    public class Registro : EventArgs
    {
        public bool isRegistrado { get; set; }
        public string msg { get; set; }
        public string ramal { get; set; }
    }
}
