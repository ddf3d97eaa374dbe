/*
 * Entry point that runs the message loop with Main as the main form.
 */
using System;
using System.Windows.Forms;

namespace Top_Player
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
             Application.Run(new Top_Player.Main());
        }
    }
}
