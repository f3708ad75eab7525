using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Concurrent;


namespace CoreConfig
{
    //Delegate declaration
    public delegate void TransportLineReceived(string line);
}
