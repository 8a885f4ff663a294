/*
 * Runs the main sync window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace VeldariaSync
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmVeldaRiaync());
		}
	}
}
