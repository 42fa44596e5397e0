/*
 * Lazily created singleton that listens for TCP clients sending barcode text. Start opens the
 * listener and a fresh result queue, and an accept loop hands each client to its own task. Each
 * chunk read from a client is trimmed to a code, passed to TryWrite, then raised through
 * DataReceived. TryWrite drops a code equal to the last accepted one, signals the hardware and
 * queues a BarcodeResult, which TryRead removes and TryGetFirst only peeks. Stop clears the queue,
 * stops the listener and closes all clients.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading.Tasks;
using Keyboard_GAP.App.Core;
using LeBaiTu.Common;
using LeBaiTu.Log;
using Keyboard_GAP.App.Core.Message;
using Newtonsoft.Json;

namespace Keyboard_GAP.App.Hardware
{
    public class TcpServer
    {
        /// <summary>
        /// The endpoint is read once, when the singleton is built; later config changes do not move
        /// the listener.
        /// </summary>
        private TcpConfig _config = AppConfig.Instance.TcpConfig;

        private TcpListener _listener;
        private bool _isRunning = false;
        public bool IsRunning { get { return _isRunning; } }

        private List<TcpClient> _clients = new List<TcpClient>();

        public EventHandler<DataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Static and replaced on each Start, so results queued before a restart are dropped; it is
        /// null until the first Start.
        /// </summary>
        private static ConcurrentQueue<BarcodeResult> _barCodeQueue;

        /// <summary>
        /// Last accepted code, used by TryWrite to drop repeats; Clear resets it to empty.
        /// </summary>
        private string _lastBarcode;

        private TcpServer()
        {
            _listener = new TcpListener(_config.IpAddress, _config.Port);
        }


        private static TcpServer _instance = null;
        private static readonly object _lockObj = new object();
        public static TcpServer Instance
        {
            get
            {
                // Double-checked locking: the lock is taken only while no instance exists yet.
                if (_instance == null)
                {
                    lock (_lockObj)
                    {
                        if (_instance == null)
                            _instance = new TcpServer();
                    }
                }
                return _instance;
            }
        }


        public void Start()
        {
            if (!_isRunning)
            {
                _barCodeQueue = new ConcurrentQueue<BarcodeResult>();
                _listener.Start();
                _isRunning = true;
                Task.Run(async () =>
                {
                    while (true)
                    {
                        Console.WriteLine("Waiting for client...");
                        // Blocks until a client connects; once Stop has stopped the listener this
                        // call throws, which ends the loop and its task.
                        TcpClient client = _listener.AcceptTcpClient();
                        Console.WriteLine("Client connected!");
                        lock (_clients) _clients.Add(client);
                        Task.Run(() => HandleClient(client));
                    }
                });
            }
        }

        public void Stop()
        {
            if (_isRunning)
            {
                // Clear comes first because it does nothing once _isRunning is false.
                Clear();
                _listener.Stop();
                _isRunning = false;

                // Close all client connections. A copy is walked, because each closed client's
                // handler removes it from the list.
                TcpClient[] clients;
                lock (_clients) clients = _clients.ToArray();
                foreach (TcpClient client in clients)
                {
                    client.Close();
                }
                lock (_clients) _clients.Clear();
            }
        }

        public List<TcpClient> GetClients()
        {
            // Returns the live list, not a copy; other code changes it under lock (_clients).
            return _clients;
        }

        private void HandleClient(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[1024];
                int bytesRead;

                // Read returns 0 when the client closes its side, which ends the loop; each chunk
                // of up to 1024 bytes is treated as one message.
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string message = Encoding.ASCII.GetString(buffer, 0, bytesRead);
                    message = message.Replace(" ", "").Replace("\0", "");

                    // Spaces and NULs are removed and only the last 7 characters are kept, e.g.
                    // "AB 1234567" becomes "AB1234567" and then "1234567".
                    message = message.Length > 7 ? message.Substring(message.Length - 7) : message;
                    this.TryWrite(message,true);
                    // 触发事件
                    OnDataReceived(new DataReceivedEventArgs(client, message));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                // Runs on the client's own task; the lock keeps it from changing _clients while
                // another task does.
                lock (_clients) _clients.Remove(client);
                client.Close();
            }
        }

        public virtual void OnDataReceived(DataReceivedEventArgs e)
        {
            DataReceived?.Invoke(this, e);
        }

        /// <summary>
        /// A null message is sent as empty; write errors from a closed client reach the caller.
        /// </summary>
        public void SendMessage(TcpClient client, string message)
        {
            if (message == null) message = "";
            NetworkStream stream = client.GetStream();
            byte[] buffer = Encoding.ASCII.GetBytes(message);
            stream.Write(buffer, 0, buffer.Length);
        }

        public void SendMessage(string message)
        {
            TcpClient[] clients;
            lock (_clients) clients = _clients.ToArray();
            // Sends to a snapshot of the clients, so handler tasks can remove clients meanwhile;
            // an exception from one client stops the remaining sends.
            foreach (var client in clients)
            {
                SendMessage(client, message);
            }
        }

        public void TryWrite(string message,bool isAuto)
        {
            // Lookup mode resolves the code through SFCtester.GetKeyInfoFromView. On success its
            // Data becomes the code and a repeat is dropped. On failure the raw text is reported
            // and queued anyway, with no repeat check.
            if(AppConfig.Instance.KeyInfoViewEnabled & isAuto)
            {
                var result = SFCtester.GetKeyInfoFromView(message);
                if (!result.Success)
                {
                    _lastBarcode = message;
                    MessageCenter.Instance.Send(result.Message+"-"+message, MessageType.Info, MessageMode.ListView);
                    LoggerHelper.Error(result.Message + "-" + message);
                }
                else
                {
                    if (_lastBarcode == result.Data)
                        return;
                    _lastBarcode = result.Data;
                }
            }
            else
            {
                // Plain mode: the raw text is the code, and a repeat of the last one is dropped.
                if (_lastBarcode == message)
                    return;

                _lastBarcode = message;
            }
            var bcr = new BarcodeResult() { Success = true, Code = "0", Message = _lastBarcode };
            // The hardware scan signal is sent before, and apart from, the queue check, so it
            // fires even before the first Start.
            if(!Domain.Instance.DEBUG_OFFLINE) Domain.Instance.HardwareService.BarCodeScanResult();
            if (_barCodeQueue != null)
            { 
                _barCodeQueue.Enqueue(bcr);
                Domain.Instance.ScanCodeList.Add(bcr);
                LoggerHelper.Info("扫码成功" + bcr.Message);
                MessageCenter.Instance.Send("扫码成功" + bcr.Message, MessageType.Info, MessageMode.ListView);
            }         
        }

        /// <summary>
        /// Removes and returns the oldest result without waiting; returns false when not running,
        /// when the queue is empty or when the result is not Success.
        /// </summary>
        public bool TryRead(out BarcodeResult sn, int timeoutMs = 1000)
        {
            sn = null;
            if (!IsRunning)
                return false;
            long bgTime = Environment.TickCount;
            _barCodeQueue.TryDequeue(out sn);
            LastError = "";

            LoggerHelper.Info($"从队列中读取扫码信息：{sn?.Code} {sn?.Message},耗时:{Environment.TickCount - bgTime}ms");
            return sn?.Success ?? false;

        }

        public bool TryGetFirst(out BarcodeResult sn,int timeoutMs =1000)
        {
            sn = null;
            if (!IsRunning) 
                return false;
            long bgTime = Environment.TickCount;
            // Peeks only, so the same result stays queued for the next TryRead; LastError gets the
            // logged description.
            _barCodeQueue.TryPeek(out sn);
            LastError = $"进板读码信息：{sn?.Code} {sn?.Message},耗时:{Environment.TickCount - bgTime}ms";
            LoggerHelper.Info(LastError);
            return sn?.Success ?? false;
        }
        public string LastError { get; set; }

        public void Clear()
        {
            if (!IsRunning)
                return;

            // Drains the queue one item at a time; resetting _lastBarcode afterwards lets the next
            // code through even if it matches the previous one.
            if (_barCodeQueue?.Count > 0)
            {
                while (!_barCodeQueue.IsEmpty)
                    _barCodeQueue.TryDequeue(out var tmp);
            }
            _lastBarcode = string.Empty;
        }
    }
}
