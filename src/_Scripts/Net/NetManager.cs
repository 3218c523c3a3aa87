/*
 * Keeps one TCP connection to the game server, opened in Awake and opened again by the next Send
 * after it fails or is lost. Each Send stamps the inner Msg with the next index and writes only
 * that Msg, length-delimited, to the stream. A write error is logged and drops the client, so the
 * following send reconnects.
 */
using System;
using System.Net.Sockets;
using Google.Protobuf;
using UnityEngine;

namespace _Scripts.Net
{
    /// <summary>
    /// 网络管理: the connection to the game server named by Config; each message is written
    /// length-delimited, numbered in the order sent.
    /// </summary>
    public class NetManager : MonoBehaviour
    {
        private TcpClient client;
        private long index;

        private void Awake()
        {
            Connect();
        }

        private bool Connect()
        {
            Manager.Config config = Global.Get<Manager.Config>();
            try
            {
                client = new TcpClient();
                client.Connect(config.serverHost, config.serverPort);
                return true;
            }
            catch (SocketException e)
            {
                Debug.LogError("NetManager: no game server at " + config.serverHost + ":" + config.serverPort + " (" + e.Message + ")");
                client = null;
                return false;
            }
        }

        public void Send(PrisonMessage message)
        {
            if ((client == null || !client.Connected) && !Connect())
            {
                return;
            }
            // The index rises only once a connection exists, so messages dropped for want of a
            // server use up no number; the first message sent gets 1.
            message.Msg.Index = ++index;
            try
            {
                message.Msg.WriteDelimitedTo(client.GetStream());
            }
            catch (Exception e)
            {
                Debug.LogError("NetManager: send failed (" + e.Message + ")");
                client = null;
            }
        }

        private void OnDestroy()
        {
            if (client != null)
            {
                client.Close();
            }
        }
    }
}
