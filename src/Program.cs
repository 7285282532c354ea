/*
 * Enables visual styles, then runs Form1 as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ColorEffects
{
	static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			
			Application.Run(new Form1());
		}
	}
}
