// Stand-in for a QuadraCheck readout on a serial port (Linux/Mono only): opens a pseudo terminal,
// prints its device path on the first line ("Serial port: /dev/pts/N") for the I++ DME server's
// SerialPortConfig.PortName, and writes one readout line per point read from stdin.
// Input (stdin), one point per line: "x y [z]" in mm, decimal point, blanks or ';' between.
// Output (serial), one line per point: "X=   12.5000 Y=   -3.2500 Z=    0.0000" + CR LF.
// The terminal is raw (no echo, no line editing). Ends 1 s after stdin ends.
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QuadraCheckReadout
{
    internal static class Program
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100, TCSANOW = 0;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        private static int Main()
        {
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            var termios = new byte[256]; // larger than struct termios
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 ||
                tcgetattr(master, termios) != 0)
            {
                Console.Error.WriteLine("QuadraCheckReadout: no pseudo terminal, errno " + Marshal.GetLastWin32Error());
                return 1;
            }
            cfmakeraw(termios);
            tcsetattr(master, TCSANOW, termios);
            Console.WriteLine("Serial port: " + Marshal.PtrToStringAnsi(ptsname(master)));
            Console.Out.Flush();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                double[] v = line.Split(new[] { ' ', '\t', ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                if (v.Length < 2)
                    continue;
                string readout = string.Format(CultureInfo.InvariantCulture, "X={0,10:0.0000} Y={1,10:0.0000} Z={2,10:0.0000}\r\n",
                    v[0], v[1], v.Length > 2 ? v[2] : 0);
                byte[] bytes = Encoding.ASCII.GetBytes(readout);
                write(master, bytes, (IntPtr)bytes.Length);
                Console.WriteLine("sent " + readout.TrimEnd());
            }
            Thread.Sleep(1000);
            return 0;
        }
    }
}
