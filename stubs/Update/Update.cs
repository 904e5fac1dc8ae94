// Stand-in for Update.exe, the updater that the player starts from its current folder. The real
// updater is a separate program that can't be had here; this one only says that it was started,
// and from which folder, and exits.
using System;

namespace Update
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("Update.exe started in " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
