// Helpers shared by the tests: each test starts with the stand-in switch unplugged and holding its
// factory settings, and the main window shown. There is one switch per process, so the tests run
// one at a time.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dalleno.Tests
{
	public abstract class SwitchTest : IDisposable
	{
		protected const string SwitchMemory = "hid_switch_memory.bin";

		protected readonly Form1 form;

		protected unsafe SwitchTest()
		{
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			if (Module1.hid_handle != null)
			{
				Module1.hid_exit_safely(Module1.hid_handle);
			}
			File.Delete(SwitchMemory);
			this.form = new Form1();
			this.form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
			{
				open.Dispose();
			}
		}

		protected T Control<T>(string name) where T : Control
		{
			return (T)this.form.Controls[name];
		}

		protected T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		protected void Click(string name)
		{
			this.Control<Button>(name).PerformClick();
		}

		protected ToolStripItem MenuItem(int menu, int item)
		{
			return ((ToolStripMenuItem)this.form.MainMenuStrip.Items[menu]).DropDownItems[item];
		}

		/// <summary>
		/// A choice picked from the list, as the user makes it: the index, then SelectionChangeCommitted.
		/// </summary>
		protected static void Commit(ComboBox box, int index)
		{
			box.SelectedIndex = index;
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[1] { EventArgs.Empty });
		}

		protected static void MouseClick(Control control)
		{
			typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[1] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
		}

		/// <summary>
		/// Runs action and presses the named button of the modal box that it opens; returns whether
		/// a box opened.
		/// </summary>
		protected static bool Answer(string button, Action action)
		{
			bool answered = false;
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					Form box = Application.OpenForms[Application.OpenForms.Count - 1];
					Button pressed = box.Modal ? box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button) : null;
					if (pressed != null)
					{
						answered = true;
						pressed.PerformClick();
					}
				};
				timer.Start();
				action();
			}
			return answered;
		}

		protected static void WaitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(40);
			while (!condition())
			{
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				Thread.Sleep(50);
			}
		}

		/// <summary>
		/// The switch's status reply (command 0x01).
		/// </summary>
		protected static byte[] Status()
		{
			byte[] reply = new byte[64];
			Assert.Equal(0, Module1.hid_command(1, null, reply));
			return reply;
		}
	}
}
