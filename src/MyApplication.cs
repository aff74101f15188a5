// The application object of INT_Enjoy: the start of the program, and My.MyProject.Application, which MySettings uses.
using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace INT_Enjoy.My
{
	internal class MyApplication : WindowsFormsApplicationBase
	{
		[STAThread]
		internal static void Main(string[] args)
		{
			MyProject.Application.Run(args);
		}

		protected override void OnCreateMainForm()
		{
			MainForm = new Form1();
		}
	}

	internal static class MyProject
	{
		internal static MyApplication Application { get; } = new MyApplication();
	}
}
