using System;

namespace HDGUARDX
{
    /// <summary>
    /// Does a COM client's part: creates the control and writes its four values, one a line.
    /// </summary>
    class Program
    {
        static void Main()
        {
            HDGUARDControl control = new HDGUARDControl();
            Console.WriteLine(control.GetHDGUARDSignature());
            Console.WriteLine(control.GetHDGUARDUserCount());
            Console.WriteLine(control.GetHDGUARDUsage());
            Console.WriteLine(control.GetHDGUARDVersion());
        }
    }
}
