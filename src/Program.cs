/*
 * Runs the AHMain window with visual styles in Windows Forms.
 */
using System;
using System.Windows.Forms;

namespace AstroHub {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.Run(new AHMain());
		}
	}
}
