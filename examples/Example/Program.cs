using System;
using Common;

namespace Example
{
    /// <summary>
    /// Reads the software's settings at start, as a caller of the library does, and prints them.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            SoftInfo info = SoftConfig.GetConfig();
            Console.WriteLine("SoftName: " + info.SoftName);
            Console.WriteLine("VX: " + info.VX);
            Console.WriteLine("Price: " + info.Price);
        }
    }
}
