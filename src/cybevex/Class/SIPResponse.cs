/*
 * Turns a SIP response status code into a short text for display. Two static dictionaries hold the
 * texts under the same codes, one mostly in Portuguese and one in Spanish. On each call, getMsg
 * picks between them from the current thread's UI culture. A code missing from the chosen table
 * yields Código inválido in either language. Both tables are public, writable fields, so entries
 * added elsewhere change what getMsg returns.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Security.Policy;

namespace cybevex.Class
{
    /// <summary>
    /// Static only; both tables are built once, when the class is first used.
    /// </summary>
    public static class SIPResponse
    {

        /// <summary>
        /// The default table, used for every UI culture except es-CL; a few entries keep English
        /// text. The codes are sparse: 409, 411 and 489, for example, have no entry and map to
        /// Código inválido.
        /// </summary>
        public static Dictionary<int, string> Msgs = new Dictionary<int, string>
        {
            { 400, "Requisição inválida" },
            { 401, "Não autorizado" },
            { 402, "Pagamento requerido, ligação rejeitada" },
            { 403, "Proibido, ligação rejeitada" },
            { 404, "Não encontrado" },
            { 405, "Method not allowed 63 Service or option unavailable" },
            { 406, "Not acceptable 79 Service/option not implemented" },
            { 407, "O proxi exige autenticação, ligação rejeitada" },
            { 408, "O tempo limite foi atingido, ligação rejeitada" },
            { 410, "Gone 22 Number changed (w/o diagnostic)" },
            { 413, "Request Entity too long 127 Interworking" },
            { 414, "Request-URI too long 127 Interworking" },
            { 415, "Unsupported media type 79 Service/option not implemented" },
            { 416, "Unsupported URI Scheme 127 Interworking" },
            { 420, "Bad extension 127 Interworking" },
            { 421, "Extension Required 127 Interworking" },
            { 423, "Interval Too Brief 127 Interworking" },
            { 480, "Temporariamente indisponível, usuário não responde" },
            { 481, "A ligação/Transferencia não existe" },
            { 482, "Erro de rota, loop detecdado" },
            { 483, "Erro de rota, exedeu 25 tentativas" },
            { 484, "Destino imcompleto" },
            { 485, "Destino ambiguo" },
            { 486, "Número ocupado" },
            { 487, "Fim da requisição" },
            { 488, "Não aceito" },
            { 500, "Erro interno" },
            { 501, "Não implementado" },
            { 502, "Rota inválida" },
            { 503, "Serviço indisponível" },
            { 504, "Atingiu o tempo limite" },
            { 513, "A mensagen excede 127 caracteres" },
            { 600, "Usuário ocupado" },
            { 603, "Ligação rejeitada" },
            { 604, "Não existe ninguém alocado" },
            { 606, "Não aceito" }
        };

        /// <summary>
        /// Used only when the UI culture name is exactly es-CL; es-ES, es-MX and neutral es fall
        /// through to Msgs. It has the same keys as Msgs.
        /// </summary>
        public static Dictionary<int, string> MsgsES = new Dictionary<int, string>
        {
            { 400, "Solicitud inválida" },
            { 401, "No autorizado" },
            { 402, "Pago requerido, llamada rechazada" },
            { 403, "Prohibido, conexión rechazada" },
            { 404, "No encontrado" },
            { 405, "Método no permitido 63 Servicio u opción no disponible" },
            { 406, "No aceptable 79 Servicio / opción no implementado" },
            { 407, "Los proxies requieren autenticación, conexión rechazada" },
            { 408, "Tiempo de espera agotado, conexión rechazada" },
            { 410, "22 Numero cambiado (sin diagnostico)" },
            { 413, "Solicitar entidad demasiado tiempo 127 Interworking" },
            { 414, "Request-URI demasiado largo 127 Interworking" },
            { 415, "Tipo de medio no admitido 79 Servicio / opción no implementado" },
            { 416, "Esquema URI no admitido 127 Interworking" },
            { 420, "Extensión incorrecta 127 Interworking" },
            { 421, "Extensión requerida 127 Interworking" },
            { 423, "Intervalo demasiado breve 127 Interworking" },
            { 480, "Temporalmente no disponible, el usuario no responde" },
            { 481, "La conexión / transferencia no existe" },
            { 482, "Error de ruta, lazo detectado" },
            { 483, "Error de ruta, quedan 25 intentos" },
            { 484, "Destino Incompleto" },
            { 485, "Destino ambiguo" },
            { 486, "Numero ocupado" },
            { 487, "Fin de la solicitud" },
            { 488, "No acepto" },
            { 500, "Error interno" },
            { 501, "No implementado" },
            { 502, "Ruta inválida" },
            { 503, "Servicio indisponible" },
            { 504, "Tiempo de espera agotado" },
            { 513, "El mensaje tiene más de 127 caracteres." },
            { 600, "Usuario ocupado" },
            { 603, "Enlace rechazado" },
            { 604, "No hay nadie asignado" },
            { 606, "No acepto" }
        };

        //..Assim, sendo enviado o codigo de erro, e se o idioma do telefone é espanhol, o código do erro y retornado em espanhol

        public static string getMsg(int cod)
        {
            // Writes the culture name to the console on every lookup, whichever table ends up
            // being used.
            Console.WriteLine("=====>>>> CurrentCulture is {0}.", Thread.CurrentThread.CurrentUICulture.Name);
            // Compares the full culture name for an exact match, so only Chilean Spanish
            // qualifies. For example, getMsg(486) returns Numero ocupado under es-CL and Número
            // ocupado otherwise, while getMsg(999) returns Código inválido in both.
            if (Thread.CurrentThread.CurrentUICulture.Name.Equals("es-CL"))
            {
                // ContainsKey guards the indexer, which would throw KeyNotFoundException for an
                // unknown code.
                if (MsgsES.ContainsKey(cod))
                    return MsgsES[cod];
                else
                    return "Código inválido";
            }
            else 
            {
                if (Msgs.ContainsKey(cod))
                    return Msgs[cod];
                else
                    return "Código inválido";
            }

        }
    }
}
