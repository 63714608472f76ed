// Stand-in SIP server to run cybevex against (not a real PBX): plain SIP text over UDP, no
// authentication. It answers REGISTER with 200 and keeps each extension's address; it forwards an
// INVITE to the extension that its Request-URI names (404 when that one is not registered) and,
// from then on, each request and response of that Call-ID to the other party. It prints one line a
// message: method or status, Call-ID, and the Refer-To of a REFER or the body of an INFO.
// Usage: mono SipServer.exe [port]      (5060 by default)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SIPVoipSDK;

namespace SipServer
{
    public class Servidor
    {
        private readonly UdpClient socket;
        private readonly TextWriter saida;
        private readonly Dictionary<string, IPEndPoint> ramais = new Dictionary<string, IPEndPoint>();
        /// <summary>Each call's two parties, by Call-ID: the caller first.</summary>
        private readonly Dictionary<string, IPEndPoint[]> chamadas = new Dictionary<string, IPEndPoint[]>();

        public Servidor(int porta, TextWriter saida)
        {
            socket = new UdpClient(new IPEndPoint(IPAddress.Any, porta));
            this.saida = saida;
        }

        public int Porta
        {
            get { return ((IPEndPoint)socket.Client.LocalEndPoint).Port; }
        }

        public static void Main(string[] args)
        {
            Servidor servidor = new Servidor(args.Length > 0 ? int.Parse(args[0]) : 5060, Console.Out);
            Console.WriteLine("Servidor SIP na porta UDP " + servidor.Porta);
            servidor.Executar();
        }

        /// <summary>Serves until Parar closes the socket.</summary>
        public void Executar()
        {
            SipMessage.Receive(socket, Tratar);
        }

        public void Parar()
        {
            socket.Close();
        }

        private void Tratar(SipMessage m, IPEndPoint origem)
        {
            string callId = m.Header("Call-ID");
            string extra = m.Method == "REFER" ? " Refer-To: " + m.Header("Refer-To") : m.Method == "INFO" ? " " + m.Body : "";
            saida.WriteLine((m.Method ?? m.Code + " " + m.Reason) + " " + callId + extra);
            IPEndPoint[] partes;
            IPEndPoint destino;
            if (m.Method == "REGISTER")
            {
                ramais[SipMessage.UserOf(m.Header("To"))] = origem;
                Enviar(m.Response(200, "OK"), origem);
            }
            else if (chamadas.TryGetValue(callId, out partes))
            {
                Enviar(m, origem.Equals(partes[0]) ? partes[1] : partes[0]);
            }
            else if (m.Method == "INVITE" && ramais.TryGetValue(SipMessage.UserOf(m.Uri), out destino))
            {
                chamadas[callId] = new[] { origem, destino };
                Enviar(m, destino);
            }
            else if (m.Method == "INVITE")
            {
                Enviar(m.Response(404, "Not Found"), origem);
            }
        }

        private void Enviar(SipMessage m, IPEndPoint destino)
        {
            byte[] dados = m.ToBytes();
            socket.Send(dados, dados.Length, destino);
        }
    }
}
