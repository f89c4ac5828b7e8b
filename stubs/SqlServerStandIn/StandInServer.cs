// Stand-in for SQL Server, for the tests and the example only: it speaks just enough TDS to accept
// or refuse logins to the databases it holds, and answers no queries.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Listens on 127.0.0.1 and answers PRELOGIN and LOGIN7 messages: a login to a database it holds
    /// is accepted, any other is refused with error 4060. Each connection is served on its own thread.
    /// </summary>
    public class StandInServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly HashSet<string> _databases;

        /// <summary>
        /// Starts listening on the port (0 picks a free one) and holds the given database names.
        /// </summary>
        public StandInServer(int port, IEnumerable<string> databases)
        {
            _databases = new HashSet<string>(databases, StringComparer.OrdinalIgnoreCase);
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(AcceptConnections) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The port the server listens on.
        /// </summary>
        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// Stops listening; connections already accepted are served until their clients close them.
        /// </summary>
        public void Dispose()
        {
            _listener.Stop();
        }

        private void AcceptConnections()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    var stream = client.GetStream();
                    while (true)
                    {
                        var message = ReadMessage(stream, out var type);
                        if (type == 0x12)
                        {
                            Send(stream, PreLoginResponse());
                        }
                        else if (type == 0x10)
                        {
                            Send(stream, LoginResponse(message));
                            // What follows a login (MARS session headers) is read and ignored.
                            stream.CopyTo(Stream.Null);
                            return;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException)
            {
                // A broken connection ends this thread quietly.
            }
        }

        /// <summary>
        /// Reads the packets of one message (up to the one whose status says end of message) and
        /// gives their payloads joined.
        /// </summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            do
            {
                stream.ReadExactly(header);
                var payload = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - header.Length];
                stream.ReadExactly(payload);
                message.Write(payload);
            }
            while ((header[1] & 0x01) == 0);
            type = header[0];
            return message.ToArray();
        }

        /// <summary>
        /// Sends the payload as one tabular result packet (type 4, end of message).
        /// </summary>
        private static void Send(Stream stream, byte[] payload)
        {
            var packet = new byte[8 + payload.Length];
            packet[0] = 0x04;
            packet[1] = 0x01;
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = 1;
            payload.CopyTo(packet, 8);
            stream.Write(packet);
            stream.Flush();
        }

        /// <summary>
        /// VERSION 11.0 and ENCRYPTION "not supported", so the client logs in in the clear.
        /// </summary>
        private static byte[] PreLoginResponse()
        {
            return new byte[]
            {
                0x00, 0x00, 0x0B, 0x00, 0x06,
                0x01, 0x00, 0x11, 0x00, 0x01,
                0xFF,
                0x0B, 0x00, 0x0C, 0x38, 0x00, 0x00,
                0x02
            };
        }

        private byte[] LoginResponse(byte[] login)
        {
            // The Database offset and length (in characters) stand at byte 68 of LOGIN7.
            var offset = BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(68));
            var length = BinaryPrimitives.ReadUInt16LittleEndian(login.AsSpan(70));
            var database = Encoding.Unicode.GetString(login, offset, length * 2);
            var response = new MemoryStream();
            var writer = new BinaryWriter(response);
            if (_databases.Contains(database))
            {
                WriteToken(writer, 0xE3, body =>
                {
                    body.Write((byte)1);
                    WriteByteText(body, database);
                    WriteByteText(body, "master");
                });
                WriteToken(writer, 0xAD, body =>
                {
                    body.Write((byte)1);
                    body.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                    WriteByteText(body, "SqlServerStandIn");
                    body.Write(new byte[] { 0x0B, 0x00, 0x0C, 0x38 });
                });
                WriteDone(writer, 0x0000);
            }
            else
            {
                WriteToken(writer, 0xAA, body =>
                {
                    var text = string.Format("Cannot open database \"{0}\" requested by the login. The login failed.", database);
                    body.Write(4060);
                    body.Write((byte)1);
                    body.Write((byte)11);
                    body.Write((ushort)text.Length);
                    body.Write(Encoding.Unicode.GetBytes(text));
                    WriteByteText(body, "SqlServerStandIn");
                    WriteByteText(body, string.Empty);
                    body.Write(1);
                });
                WriteDone(writer, 0x0002);
            }
            writer.Flush();
            return response.ToArray();
        }

        /// <summary>
        /// Writes a token with a 2-byte length before its body.
        /// </summary>
        private static void WriteToken(BinaryWriter writer, byte token, Action<BinaryWriter> writeBody)
        {
            var body = new MemoryStream();
            var bodyWriter = new BinaryWriter(body);
            writeBody(bodyWriter);
            bodyWriter.Flush();
            writer.Write(token);
            writer.Write((ushort)body.Length);
            writer.Write(body.ToArray());
        }

        private static void WriteDone(BinaryWriter writer, ushort status)
        {
            writer.Write((byte)0xFD);
            writer.Write(status);
            writer.Write((ushort)0);
            writer.Write(0L);
        }

        /// <summary>
        /// Writes text as a 1-byte character count and UTF-16LE.
        /// </summary>
        private static void WriteByteText(BinaryWriter writer, string text)
        {
            writer.Write((byte)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
