/*
 * Opens Form1 and runs the message loop until it closes.
 */
using System.Windows.Forms;

namespace CMSTest
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
