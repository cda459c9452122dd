// Stand-in for Windows' Remote Desktop Web Access control (MsRdpWebAccessLib.MsRdpClientShell),
// a host that can't be had here: Launch() writes the RDP contents it was handed to standard output.
using System;

namespace MsRdpWebAccessLib
{
    public class MsRdpClientShell
    {
        public string RdpFileContents { get; set; }

        public bool PublicMode { get; set; }

        public void Launch()
        {
            Console.Out.Write(RdpFileContents);
            Console.Out.Flush();
        }
    }
}
