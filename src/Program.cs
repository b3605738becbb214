/*
 * Starts the application by running the DranoFen form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace DranoFen
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new DranoFen());
		}
	}
}
