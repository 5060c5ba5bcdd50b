/*
 * Opens the main window through TestUi and checks what its Load leaves behind: the version label,
 * a registry path that exists as a folder, a running timer, the page order and a live scan thread.
 * Then it checks that closing through TestUi.Dispose stops the timer and the scan thread and
 * disposes the form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Microsoft.Win32;
using Xunit;

namespace appEP4_IoT.Tests
{
    public class StartTests
    {
        // The main window opens, Load runs, the registry keys exist and the scan starts.
        [Fact]
        public void MainWindowOpensWithLoadDone()
        {
            using (var ui = new TestUi())
            {
                Assert.StartsWith(ui.Ui(() => ClassLanguages.RetornaMensagem("VersaoSoftware")),
                    ui.Get<ToolStripStatusLabel>("tsslblVersion").Text);
                Assert.NotEqual("", ui.Ui(() => (string)TestUi.Invoke(ui.Form, "readRegistry", "Path")));
                Assert.True(System.IO.Directory.Exists(ui.Ui(() => (string)TestUi.Invoke(ui.Form, "readRegistry", "Path"))));
                Assert.True(ui.Get<Timer>("myTimer").Enabled);
                // Page 1 lies in front of the other pages.
                Panel page1 = ui.Get<Panel>("pnlSetupSensorsDisplay");
                // A lower child index is nearer the front in WinForms z-order, so each other page
                // must have a higher index than page 1.
                foreach (string page in new[] { "pnlSetupCurrent", "pnlSetupActivation", "pnlSetupRS485", "pnlSetupIoT", "pnlStatus", "pnlNetworks", "pnlTransformer" })
                    Assert.True(ui.Ui(() => page1.Parent.Controls.GetChildIndex(page1) < page1.Parent.Controls.GetChildIndex(ui.Get<Panel>(page))), page);
                // The scan thread can start after Load has signalled, so it is polled instead of
                // read once.
                Assert.True(ui.WaitFor(() => ui.Get<Thread>("viaSecondThread")?.IsAlive == true));
            }
        }

        // Closing from the menu stops the timer and the scan thread.
        [Fact]
        public void CloseFromMenuStopsTimerAndScan()
        {
            // No using block here, because Dispose is the step under test and the asserts must run
            // after it.
            var ui = new TestUi();
            Assert.True(ui.WaitFor(() => ui.Get<Thread>("viaSecondThread")?.IsAlive == true));
            // The thread and timer are captured now, because after Dispose the form is gone and
            // Get can no longer reach them on its UI thread.
            Thread scan = ui.Get<Thread>("viaSecondThread");
            Timer timer = ui.Get<Timer>("myTimer");
            ui.Dispose();
            Assert.False(timer.Enabled, "timer");
            // The thread state goes into the message so a timeout shows where the scan stopped.
            Assert.True(scan.Join(TimeSpan.FromSeconds(10)), "scan thread " + scan.ThreadState);
            Assert.True(ui.Form.IsDisposed, "form");
        }
    }
}
