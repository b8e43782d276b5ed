// Stand-in for the serial port, which Mono does not run as this tool uses it: port COM<n> is the
// file COM<n> in the current directory (a socat link), read by a background thread.
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort : Component
    {
        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc")]
        static extern int poll(ref PollFd fds, uint count, int timeout);

        volatile FileStream stream;
        Thread reader;
        readonly MemoryStream received = new MemoryStream();

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int ReceivedBytesThreshold { get; set; }
        public bool IsOpen => stream != null;

        public event SerialDataReceivedEventHandler DataReceived;

        public int BytesToRead
        {
            get
            {
                lock (received) return (int)received.Length;
            }
        }

        /// <summary>
        /// There is no check for a port that is already open, which SerialPort reports with
        /// InvalidOperationException. BaudRate is never applied to the line.
        /// </summary>
        public void Open()
        {
            stream = new FileStream(PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            reader = new Thread(Receive) { IsBackground = true };
            reader.Start(stream);
        }

        public void Close()
        {
            var s = stream;
            stream = null;
            if (s == null) return;
            reader.Join();
            s.Dispose();
            lock (received) received.SetLength(0);
        }

        /// <summary>
        /// On a closed port the stream is null and this throws NullReferenceException, where
        /// SerialPort throws InvalidOperationException.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
            stream.Flush();
        }

        /// <summary>
        /// Returns 0 at once when nothing is buffered, where SerialPort waits for at least one byte
        /// until ReadTimeout.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                byte[] all = received.ToArray();
                int n = Math.Min(count, all.Length);
                Array.Copy(all, 0, buffer, offset, n);
                received.SetLength(0);
                received.Write(all, n, all.Length - n);
                return n;
            }
        }

        // Waits with poll so that Close can stop the thread before the file is closed.
        void Receive(object state)
        {
            var s = (FileStream)state;
            var fd = new PollFd { fd = (int)s.SafeFileHandle.DangerousGetHandle(), events = 1 };
            var chunk = new byte[4096];
            while (stream == s)
            {
                if (poll(ref fd, 1, 100) <= 0) continue;
                int n;
                try
                {
                    n = s.Read(chunk, 0, chunk.Length);
                }
                catch (IOException)
                {
                    return;
                }
                if (n <= 0) return;
                bool enough;
                lock (received)
                {
                    received.Write(chunk, 0, n);
                    enough = received.Length >= ReceivedBytesThreshold;
                }
                if (enough) DataReceived?.Invoke(this, new SerialDataReceivedEventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
