// Stand-in for the game server: a TCP listener on 127.0.0.1 that reads the length-delimited
// messages the game writes (a varint length, then the message), keeps each one's bytes and
// prints it. It answers nothing. The host hands in how to describe a message, since the message
// classes are the game's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Services
{
    public sealed class GameServer : IDisposable
    {
        readonly TcpListener listener;
        readonly Func<byte[], string> describe;
        readonly List<byte[]> messages = new List<byte[]>();

        public GameServer(int port, Func<byte[], string> describe = null)
        {
            this.describe = describe ?? (b => b.Length + " bytes");
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>The port listened on (a free one when 0 was asked for).</summary>
        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>The messages received so far, oldest first.</summary>
        public List<byte[]> Received
        {
            get { lock (messages) return new List<byte[]>(messages); }
        }

        /// <summary>Waits up to the timeout for at least count messages.</summary>
        public List<byte[]> WaitFor(int count, int timeoutMs = 5000)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (messages)
            {
                while (messages.Count < count && DateTime.UtcNow < end) Monitor.Wait(messages, 50);
                return new List<byte[]>(messages);
            }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Read(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        void Read(TcpClient client)
        {
            using (client)
            using (Stream stream = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        int length = ReadVarint(stream);
                        if (length < 0) return;
                        var body = new byte[length];
                        int read = 0;
                        while (read < length)
                        {
                            int n = stream.Read(body, read, length - read);
                            if (n <= 0) return;
                            read += n;
                        }
                        Console.WriteLine("GameServer: received " + describe(body));
                        lock (messages)
                        {
                            messages.Add(body);
                            Monitor.PulseAll(messages);
                        }
                    }
                }
                catch (Exception)
                {
                    // the connection or the listener closed
                }
            }
        }

        static int ReadVarint(Stream stream)
        {
            int value = 0;
            for (int shift = 0; shift < 35; shift += 7)
            {
                int b = stream.ReadByte();
                if (b < 0) return -1;
                value |= (b & 0x7F) << shift;
                if ((b & 0x80) == 0) return value;
            }
            throw new IOException("bad length");
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
