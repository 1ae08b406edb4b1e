using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRASATRO.XGantt;

static class Program
{
	// A form hosting a VcGantt. Without a licence key the control's constructor refuses.
	static int Main()
	{
		var form = new Form { Text = "XGantt", Width = 640, Height = 400 };
		try
		{
			form.Controls.Add(new VcGantt { Dock = DockStyle.Fill });
		}
		catch (LicenseException e)
		{
			Console.Error.WriteLine("Licence refused: " + e.Message);
			return 1;
		}
		Application.Run(form);
		return 0;
	}
}
