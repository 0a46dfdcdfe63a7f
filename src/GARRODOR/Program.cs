/*
 * Opens SqlHelper, runs Form11 until it closes, then closes SqlHelper.
 */
using System;
using System.Windows.Forms;
using GARRODOR.App;
using GARRODOR.DBUtility;

namespace GARRODOR
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			SqlHelper.Open();
			Application.Run(new Form11());
			SqlHelper.Close();
		}
	}
}
