/*
 * Gives each test a controller in a known state, plus helpers that drive the forms by control
 * name. Fresh builds the main window only once per process and records this in the static started
 * flag. It then selects Terminal, voids any open receipt and deletes the receipt file and every
 * file named after the terminal in AR_EXTERNAL_DIR. Finally it removes the terminal registration
 * and adds it again. Paper reads the terminal's .prn file from that folder. ClickForMessage closes
 * any message box a click opens and returns its text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMP3_form;
using GMP3_form.Controller;
using ZenveNix.UI;

namespace ZenveNix.Tests
{
    // The controller connected to the register stand-in as the program connects it (BAĞLAN on the sale screen),
    // with a new register and no receipt left open for each test.
    static class Register
    {
        /// <summary>
        /// This serial is used for registration, for the main window's terminal box and for every
        /// file name below.
        /// </summary>
        public const string Terminal = "AT0000000111";
        const string TerminalJson = "{ \"terminals\": [ \"" + Terminal + "\" ] }";
        /// <summary>
        /// AR_EXTERNAL_DIR must be set, because Directory.CreateDirectory throws
        /// ArgumentNullException on null and Fresh then fails.
        /// </summary>
        static readonly string folder = Environment.GetEnvironmentVariable("AR_EXTERNAL_DIR");
        public static readonly string ReceiptFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Pridetra", Terminal + ".txt");
        /// <summary>
        /// This flag is static, so only the first Fresh call in a process opens, connects and
        /// disposes a main window, and later tests skip that step.
        /// </summary>
        static bool started;

        public static GMP3_Operations Fresh()
        {
            GMP3_Operations controller = GMP3_Operations.Instance;
            string[] devices = null;
            string error = "";
            Directory.CreateDirectory(folder);
            if (!started)
            {
                using (ZenveNixUI window = MainWindow())
                {
                    started = true;
                }
            }
            // Order matters here. The terminal is selected before the void so that the void
            // reaches it. The void's result is ignored, since it may have no receipt to act on.
            // The registration is removed before the files are deleted and added again only
            // afterwards.
            controller.setterminalno(Terminal);
            controller.printReceiptVoidMethod(ref error);
            File.Delete(ReceiptFile);
            controller.removeDevices(TerminalJson, ref devices);
            // The pattern Terminal + ".*" also matches the .prn file, so Paper starts each test
            // empty.
            foreach (string file in Directory.GetFiles(folder, Terminal + ".*"))
            {
                File.Delete(file);
            }
            controller.insertDevices(TerminalJson, ref devices);
            return controller;
        }

        public static string Paper
        {
            get
            {
                string path = Path.Combine(folder, Terminal + ".prn");
                // A missing file reads as an empty string rather than throwing.
                return File.Exists(path) ? File.ReadAllText(path) : "";
            }
        }

        // A sale of one item through the controller, paid in cash with change; answers the receipt id.
        public static int Sale(GMP3_Operations controller, string name, double price, int section = 1, int plu = 0, double quantity = 1)
        {
            string error = "";
            int id = controller.beginSaleReceipt(ref error);
            Check(controller.printReceiptItemMethod(new Item(name, plu, price, section, quantity), ref error), error);
            // The amount 1000 exceeds every price the tests use, so a single payment covers the
            // receipt.
            Check(controller.paymentItem(1, 1000, 0, id, ref error), error);
            return id;
        }

        public static void Check(int result, string error)
        {
            if (result != GMP3_Operations.d_OK)
            {
                // The message carries the numeric result and the controller's error text, so a
                // failing step shows both.
                throw new InvalidOperationException(result + " " + error);
            }
        }

        // The main window, shown and connected to the terminal by BAĞLAN, once it has enabled its buttons.
        public static ZenveNixUI MainWindow()
        {
            ZenveNixUI window = new ZenveNixUI();
            window.Show();
            Find<ComboBox>(window, "terminalBox").Text = Terminal;
            Click(window, "connectButton");
            Button settings = Find<Button>(window, "settingsScreenButton");
            DateTime until = DateTime.Now.AddSeconds(10);
            // Polls every 10 ms with DoEvents for up to 10 seconds. The window is returned even if
            // the button never became enabled.
            while (!settings.Enabled && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return window;
        }

        public static void Type(Control root, string name, string text)
        {
            Find<Control>(root, name).Text = text;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Controls.Find searches all descendants. No match throws IndexOutOfRangeException,
            // and a control of another type throws InvalidCastException.
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        // Clicks the button and closes the message box that the click shows; answers the box's text (null if none).
        public static string ClickForMessage(Control root, string name)
        {
            string text = null;
            // A Windows Forms timer fires on the UI thread, and MessageBox.Show's modal loop keeps
            // pumping messages, so Tick runs while the box is open.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Boxes are picked out by the runtime type name MessageBoxForm, and their text
                    // is read from the non-public msgbox_text field. This depends on that
                    // particular message box implementation.
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            Click(root, name);
            // If the click showed no box, text stays null.
            timer.Dispose();
            return text;
        }
    }
}
