using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace iCodeLibrary.Tests
{
	/// <summary>
	/// Answers the message boxes and common dialogs that the program opens while it lives: each
	/// message box's text is kept and the box answered with Answer; a common dialog is handed to
	/// Fill and then closed with OK, or with Cancel when Fill is not set; once a form that Expect
	/// accepts is shown, Act runs on it and the form is closed if it is still open.
	/// </summary>
	public class Dialogs : IDisposable
	{
		public List<string> Messages = new List<string>();
		public DialogResult Answer = DialogResult.Yes;
		public Action<CommonDialog> Fill;
		public Predicate<Form> Expect;
		public Action<Form> Act;
		private Timer m_timer = new Timer();

		public Dialogs()
		{
			m_timer.Interval = 50;
			m_timer.Tick += new EventHandler(answer);
			m_timer.Start();
		}

		private void answer(object sender, EventArgs e)
		{
			foreach(Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
			{
				if(!form.Visible)
					continue;
				if(Act != null && Expect(form))
				{
					// run from the message loop, so that this timer goes on answering the act's
					// own dialogs
					Action<Form> act = Act;
					Act = null;
					form.BeginInvoke(new MethodInvoker(() =>
					{
						act(form);
						if(!form.IsDisposed)
							form.Close();
					}));
				}
				Type type = form.GetType();
				if(type.Name == "MessageBoxForm")
				{
					Messages.Add((string)type.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
					// a box without that button closes all the same, returning Answer
					form.DialogResult = Answer;
				}
				else if(type.Name == "DialogForm")
				{
					CommonDialog dialog = (CommonDialog)type.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
					if(Fill != null)
						Fill(dialog);
					form.DialogResult = Fill == null ? DialogResult.Cancel : DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// Answers an open file dialog with these files, as its Open button does
		/// </summary>
		public static void ChooseFiles(CommonDialog dialog, params string[] files)
		{
			typeof(FileDialog).GetField("fileNames", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, files);
			// Mono's dialog takes any other close for Cancel
			typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
		}

		/// <summary>
		/// Runs the message loop until the condition holds or five seconds pass
		/// </summary>
		public static bool WaitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(5);
			while(!condition() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return condition();
		}

		public void Dispose()
		{
			m_timer.Stop();
			m_timer.Dispose();
		}
	}
}
