/*
 * Tests for the main window. Each test opens a real shown form, works its private controls by name
 * through Field, and checks the visible text, the saved settings or the printer output that
 * Printed captures. Browse drives the modal file dialog from a timer, because PerformClick on a
 * browse button does not return until that dialog closes. Settings are written by one form or
 * instance and read by the next, so a test's order of opening, saving and closing is part of what
 * it checks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrotherPrinter.Tests
{
    public class Form1Tests : CleanSettings
    {
        /// <summary>
        /// Show raises the Load event, so whatever the form loads at start is already in its boxes
        /// when this returns.
        /// </summary>
        private static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads the Text of the named private TextBox.
        /// </summary>
        private static string Box(Form1 form, string name)
        {
            return Field<TextBox>(form, name).Text;
        }

        /// <summary>
        /// Presses the button; while its dialog is open, types the file name and presses Open,
        /// or presses Cancel where the file name is null.
        /// </summary>
        private static void Browse(Form1 form, string button, string fileName)
        {
            // The timer ticks on the UI thread, and ShowDialog runs its own message loop, so the
            // ticks still fire while PerformClick below is blocked inside the dialog.
            Timer timer = new Timer { Interval = 200 };
            bool pressed = false;
            timer.Tick += (sender, e) =>
            {
                // Any open form other than the main window is taken to be the dialog; ticks before
                // it appears do nothing.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                if (dialog == null) return;
                if (pressed)
                {
                    // The dialog stayed open: close it, so that the test fails rather than waits.
                    timer.Stop();
                    dialog.Close();
                    return;
                }
                // Set before the click, so a second tick that still finds the dialog open takes
                // the close branch above.
                pressed = true;
                if (fileName != null)
                {
                    // The file name box; the other plain ComboBox holds the file type filter.
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.StartsWith("LBL")).Text = fileName;
                }
                dialog.Controls.OfType<Button>().First(b => b.Text == (fileName != null ? "Open" : "Cancel")).PerformClick();
            };
            timer.Start();
            Field<Button>(form, button).PerformClick();
            // Reached only once the dialog has closed, so no tick can press a later dialog.
            timer.Stop();
        }

        [Fact]
        public void FirstStartShowsTheFourDefaultTemplatesAndNoFieldNames()
        {
            using (Form1 form = Open())
            {
                Assert.Equal(Path.Combine(Roaming, "Brother-62x29mm-DK1209-Checkin-Asset.lbx"), Box(form, "txtFilename"));
                Assert.Equal(Path.Combine(Roaming, "Brother-62x29mm-DK1209-Inventory-Price.lbx"), Box(form, "txtFilenamePart"));
                Assert.Equal(Path.Combine(Roaming, "Brother-62x29mm-DK1209-Inventory-Supplier.lbx"), Box(form, "txtFilenameSupplier"));
                Assert.Equal(Path.Combine(Roaming, "Brother-62x29mm-DK1209-Part-Purchased-For-Customer.lbx"), Box(form, "txtFilenamePartPurchased"));
                // Joined into one string, so a single check shows that all three field-name boxes
                // start empty.
                Assert.Equal("", Box(form, "txtBarcode") + Box(form, "txtText1") + Box(form, "txtText2"));
            }
        }

        [Fact]
        public void EachBrowseStartsInTheRoamingFolderAndOkFillsItsOwnBoxWhileCancelLeavesIt()
        {
            using (Form1 form = Open())
            {
                string[][] buttons =
                {
                    new[] { "BrowseBtn", "txtFilename" },
                    new[] { "btnBrowsePart", "txtFilenamePart" },
                    new[] { "btnBrowserSupplier", "txtFilenameSupplier" },
                    new[] { "btnBrowsePartPurchased", "txtFilenamePartPurchased" },
                };
                foreach (string[] pair in buttons)
                {
                    // The chosen path is named after the button, so each box must end up holding
                    // its own button's file and not another's.
                    string chosen = Template(pair[0] + ".lbx");
                    Browse(form, pair[0], chosen);
                    Assert.Equal(chosen, Box(form, pair[1]));
                    Assert.Equal(Roaming, Field<OpenFileDialog>(form, "openFileDialog1").InitialDirectory);
                }

                // Cancel must leave the box with the last path this loop gave it.
                Browse(form, "btnBrowsePart", null);
                Assert.Equal(Path.Combine(Roaming, "btnBrowsePart.lbx"), Box(form, "txtFilenamePart"));
            }
        }

        [Fact]
        public void SaveAndCloseKeepsThePathsAndFieldNamesForTheNextStart()
        {
            using (Form1 form = Open())
            {
                Field<TextBox>(form, "txtFilename").Text = Template("Asset.lbx");
                Field<TextBox>(form, "txtFilenamePart").Text = "/labels/Price.lbx";
                Field<TextBox>(form, "txtFilenameSupplier").Text = "/labels/Supplier.lbx";
                Field<TextBox>(form, "txtFilenamePartPurchased").Text = "/labels/Purchased.lbx";
                Field<TextBox>(form, "txtBarcode").Text = "TICKET";
                Field<TextBox>(form, "txtText1").Text = "MAKE";
                Field<TextBox>(form, "txtText2").Text = "CUSTOMER";
                Field<Button>(form, "btnExit").PerformClick();
                // Exit saves the settings and hides the form; the second form below sees only what
                // was saved.
                Assert.False(form.Visible);
            }

            using (Form1 form = Open())
            {
                // The check-in path was an existing template and reads back under the roaming
                // folder. The three /labels paths do not exist, yet they come back unchanged.
                Assert.Equal(Path.Combine(Roaming, "Asset.lbx"), Box(form, "txtFilename"));
                Assert.Equal("/labels/Price.lbx", Box(form, "txtFilenamePart"));
                Assert.Equal("/labels/Supplier.lbx", Box(form, "txtFilenameSupplier"));
                Assert.Equal("/labels/Purchased.lbx", Box(form, "txtFilenamePartPurchased"));
                Assert.Equal("TICKET MAKE CUSTOMER", string.Join(" ", Box(form, "txtBarcode"), Box(form, "txtText1"), Box(form, "txtText2")));
            }
        }

        [Fact]
        public void PrintLabelPrintsTheTestValuesIntoTheStoredFieldNamesAndALaterSaveStays()
        {
            cBrother stored = new cBrother { LabelFileName = Template("Asset.lbx"), Barcode1Name = "TICKET", Text1Name = "MAKE", Text2Name = "CUSTOMER" };
            // Saved before the form opens, so the form loads these field names instead of the
            // defaults.
            stored.SaveSettings();

            using (Form1 form = Open())
            {
                string printed = Printed(() => Field<Button>(form, "btnPrint").PerformClick());
                // The button fills the stored field names with fixed test values, one line per
                // print.
                Assert.Equal("bpac print " + stored.LabelFileName + ": TICKET=123456, MAKE=Computer Make, CUSTOMER=Customer Name" + Environment.NewLine, printed);

                // The instance that printed must not write its settings back when it is collected.
                Field<TextBox>(form, "txtText1").Text = "MODEL";
                Field<Button>(form, "btnExit").PerformClick();
            }
            // Forces any finalizer of the form's settings object to run now. The assertion then
            // shows that MODEL, saved on exit, was not overwritten with the earlier MAKE.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal("MODEL", new cBrother().Text1Name);
        }

        [Fact]
        public void NoteLinkHandsTheRedistDownloadAddressToTheShell()
        {
            string bin = Directory.CreateDirectory(Path.Combine(Roaming, "bin")).FullName;
            string opened = Path.Combine(Roaming, "opened.txt");
            // A stub opener, first on PATH, appends its arguments to a file, so the address the
            // link handed to the shell can be read back.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (Form1 form = Open())
                {
                    // The handler is private and ignores its arguments here, so it is invoked
                    // through reflection with nulls.
                    typeof(Form1).GetMethod("linkLabel6_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, null });
                }
                // The shell runs apart from the test, so the file is polled for up to 50 × 100 ms,
                // about five seconds.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Contains("https://downloads.example/brother-redist.zip", File.ReadAllText(opened));
            }
            finally
            {
                // PATH is put back and the stub removed even when the assertion fails, so later
                // tests use the real shell.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }
    }
}
