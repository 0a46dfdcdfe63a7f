using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARRODOR.DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARRODOR.Tests
{
	/// <summary>
	/// Each test gets a new install: an empty data folder holding only Data/ck.sql, and
	/// SqlHelper's own connection made anew, so the database is built from the schema.
	/// </summary>
	public abstract class TestDb : IDisposable
	{
		protected TestDb(bool open = true)
		{
			SqlHelper.Close();
			string dir = Path.Combine(Path.GetTempPath(), "garrodor-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "Data"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ck.sql"), Path.Combine(dir, "Data", "ck.sql"));
			AppDomain.CurrentDomain.SetData("DataDirectory", dir);
			typeof(SqlHelper).TypeInitializer.Invoke(null, null);
			if (open)
			{
				SqlHelper.Open();
			}
		}

		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				form.Dispose();
			}
		}

		protected static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>
		/// Runs action and returns the text of the message box it shows, closing the box so the
		/// run goes on; null when it shows none. Mono's message box keeps its text in msgbox_text.
		/// </summary>
		protected static string MessageShownBy(Action action)
		{
			string text = null;
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
					{
						text = Field<string>(box, "msgbox_text");
						box.Close();
					}
				};
				timer.Start();
				action();
			}
			return text;
		}
	}
}
