using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRAMEDOR.Tests
{
    /// <summary>The window as Program starts it, driven as a user would: its message boxes are answered in turn.</summary>
    internal sealed class Session : IDisposable
    {
        public readonly formTELLEVIA Form = new formTELLEVIA();
        /// <summary>
        /// The titles of the boxes answered so far, in order.
        /// </summary>
        public readonly List<string> Boxes = new List<string>();
        private readonly Queue<string> answers = new Queue<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it only answers boxes while messages
        /// are pumped: by DoEvents here or by a box's own modal loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Session()
        {
            Form.Show();
            timer.Tick += AnswerBox;
            timer.Start();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            // Single throws if no control, or more than one, has this name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The buttons (or, for the password prompt, the text) that answer the next boxes; OK when none is left.</summary>
        public void Answer(params string[] next)
        {
            foreach (string answer in next)
            {
                answers.Enqueue(answer);
            }
        }

        private void AnswerBox(object sender, EventArgs e)
        {
            // Any visible form other than the main window is taken as the box to answer.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
            if (box == null)
            {
                return;
            }
            string answer = answers.Count > 0 ? answers.Dequeue() : "OK";
            Boxes.Add(box.Text);
            List<Control> controls = box.Controls.Cast<Control>().ToList();
            TextBox input = controls.OfType<TextBox>().FirstOrDefault();
            // A box with a text field gets the answer typed in and is then always confirmed with
            // OK.
            if (input != null)
            {
                input.Text = answer;
                answer = "OK";
            }
            controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
        }

        public void Check(string list, params object[] items)
        {
            CheckedListBox box = Get<CheckedListBox>(list);
            foreach (object item in items)
            {
                // IndexOf compares by Equals, so items must have the list's own type: ints for
                // IDs, strings for ports and speeds. An absent item gives -1, and SetItemChecked
                // then throws.
                box.SetItemChecked(box.Items.IndexOf(item), true);
            }
        }

        /// <summary>Scans the ports, IDs and speeds checked and waits for the scan to end.</summary>
        public string[][] Scan()
        {
            Click("btnDisc");
            // The scan is over when the button text is back to START; the wait is capped at 60 s.
            Assert.True(WaitFor(() => Text("btnDisc") == "START", 60), "the scan did not end");
            return Rows();
        }

        public string[][] Rows()
        {
            return Get<DataGridView>("dgv").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray()).ToArray();
        }

        /// <summary>Scans the device's port at its ID and speed: it is found once.</summary>
        public void Find(Device device)
        {
            Check("checkedListBoxCOMPort", device.Port);
            Check("checkedListBoxSlaveID", device.Id);
            Check("checkedListBoxBaudrates", device.Baudrate.ToString());
            Assert.Single(Scan());
        }

        /// <summary>Selects a row as the user does, by its header; under Mono the current cell stays on the first row. The window connects to it.</summary>
        public void SelectRow(int row = 0)
        {
            DataGridView dgv = Get<DataGridView>("dgv");
            dgv.CurrentCell = dgv.Rows[0].Cells[0];
            dgv.Rows[row].Selected = true;
        }

        /// <summary>Finds the device, selects its row and waits for its readings.</summary>
        public void Connect(Device device)
        {
            Find(device);
            SelectRow();
            WaitForReadings();
        }

        public void WaitForReadings()
        {
            // Readings are in once the custom register label is non-empty and the write panel is
            // shown.
            Assert.True(WaitFor(() => Text("labelCustomRegisterRead") != "" && Get<Control>("panelDataParametersWrite").Visible), "no readings");
        }

        public bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Messages are pumped every 10 ms so the window's handlers and the answering timer
            // run. A timeout returns false instead of throwing, so callers either assert or use
            // the call as a pause.
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public void Dispose()
        {
            // The timer goes first so no tick runs against a closed window.
            timer.Dispose();
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>The STG stand-in (stubs/stg_device.py) on a port of its own.</summary>
    internal sealed class Device : IDisposable
    {
        public readonly string Port;
        public readonly int Id;
        public readonly int Baudrate;
        private readonly Process process;
        private readonly List<string> requests = new List<string>();

        public Device(string port, int id = 1, int baudrate = 9600)
        {
            Port = port;
            Id = id;
            Baudrate = baudrate;
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the first folder holding "stubs". Past the root
            // GetDirectoryName gives null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }
            // -u turns off Python's output buffering, so each printed line arrives when the
            // request is answered and Requests stays current.
            process = Process.Start(new ProcessStartInfo("python3", string.Format("-u {0} --port {1} --id {2} --baud {3}", Path.Combine(stubs, "stubs", "stg_device.py"), port, id, baudrate))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Output lines arrive on another thread, hence the lock here and in Requests.
            process.OutputDataReceived += (sender, e) => { lock (requests) { requests.Add(e.Data); } };
            process.BeginOutputReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            // Waits up to 10 s for the port path to appear, then goes on without error either way.
            while (!File.Exists(port) && watch.Elapsed.TotalSeconds < 10)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>The lines the stand-in printed, one a request it answered.</summary>
        public string[] Requests
        {
            get { lock (requests) { return requests.ToArray(); } }
        }

        /// <summary>Sends the stand-in a signal: STOP leaves the line up with no device answering, CONT brings it back.</summary>
        public void Signal(string name)
        {
            // Waiting for kill ensures the signal was sent before the test continues.
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            // CONT comes first so a stopped process can act on TERM, and WaitForExit returns.
            Signal("CONT");
            Signal("TERM");
            process.WaitForExit();
        }
    }
}
