using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace appEP4_IoT.Tests
{
    /// <summary>The IoT page (page 5): the map dialog and the Wi-Fi networks.</summary>
    public class IoTPageTests
    {
        private static FormWebView2 OpenMap(TestUi ui, string sLatitude, string sLongitude)
        {
            ui.Set("sProductCode", "4");
            ui.Ui(() => { ui.Get<TextBox>("txtLatitude").Text = sLatitude; ui.Get<TextBox>("txtLongitude").Text = sLongitude; });
            ui.Form.BeginInvoke(new Action(() => TestUi.Invoke(ui.Form, "btnMapN2_Click", null, EventArgs.Empty)));
            var map = TestUi.WaitForForm<FormWebView2>();
            Assert.NotNull(map);
            return map;
        }

        private static void TypeAndPress(FormWebView2 map, string sLatitude, string sLongitude, Func<IButtonControl> button)
        {
            map.BeginInvoke(new Action(() =>
            {
                ((TextBox)TestUi.Member(map, "txtLatitude")).Text = sLatitude;
                ((TextBox)TestUi.Member(map, "txtLongitude")).Text = sLongitude;
                // OnClick, as a mouse click raises it: PerformClick is ignored while the window is
                // disabled under another modal dialog (the no-device dialog of the scan thread).
                TestUi.Invoke(button(), "OnClick", EventArgs.Empty);
            }));
        }

        // The map dialog returns the typed coordinates into the IoT page on OK.
        [Fact]
        public void MapDialogOkReturnsTypedCoordinates()
        {
            using (var ui = new TestUi())
            {
                var map = OpenMap(ui, "0", "0");
                string sLatitude = ui.Ui(() => (-23.55).ToString()), sLongitude = ui.Ui(() => (-46.63).ToString());
                TypeAndPress(map, sLatitude, sLongitude, () => map.AcceptButton);
                Assert.True(ui.WaitFor(() => ui.Get<TextBox>("txtLongitude").Text == sLongitude), "longitude");
                Assert.Equal(sLatitude, ui.Get<TextBox>("txtLatitude").Text);
                Assert.Equal(-23.55, ui.Get<double>("dLatitude"));
            }
        }

        // Map rules: the map opens from an empty latitude; a coordinate that is not a number is
        // refused with a message and the dialog stays open; Cancel keeps the old coordinates.
        [Fact]
        public void MapDialogRefusesInvalidAndCancelKeepsOld()
        {
            using (var ui = new TestUi())
            {
                var map = OpenMap(ui, "", "2");
                TypeAndPress(map, "", "3", () => map.AcceptButton);
                Form msg = null;
                Assert.True(ui.WaitFor(() => (msg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null), "message");
                Assert.Equal(ui.Ui(() => ClassLanguages.RetornaMensagem("Atencao")), msg.Text);
                msg.Invoke(new Action(() => msg.DialogResult = DialogResult.OK));
                Assert.True(ui.WaitFor(() => !msg.Visible), "message closed");
                Assert.True(ui.Ui(() => map.Visible), "the dialog stays open");
                TypeAndPress(map, "5", "6", () => map.CancelButton);
                Assert.True(ui.WaitFor(() => !map.Visible), "closed");
                Assert.Equal("", ui.Get<TextBox>("txtLatitude").Text);
                Assert.Equal("2", ui.Get<TextBox>("txtLongitude").Text);
                Assert.Equal(0, ui.Get<double>("dLatitude"));
            }
        }

        private static void WithNetworksFile(string sFile, Action run)
        {
            string sOld = Environment.GetEnvironmentVariable("EP4_IOT_WIFI_NETWORKS");
            Environment.SetEnvironmentVariable("EP4_IOT_WIFI_NETWORKS", sFile);
            try { run(); }
            finally { Environment.SetEnvironmentVariable("EP4_IOT_WIFI_NETWORKS", sOld); }
        }

        // The networks of the stand-in's adapter fill the list (each name once) and the list
        // button is enabled again, the chosen one goes into the network field, and the password
        // shows only while the eye is pressed.
        [Fact]
        public void NetworksFillListAndChosenGoesToField()
        {
            string sFile = Path.GetTempFileName();
            File.WriteAllLines(sFile, new[] { "Casa", "Oficina 2", "", "Casa" });
            try
            {
                WithNetworksFile(sFile, () =>
                {
                    using (var ui = new TestUi())
                    {
                        ui.CloseNoDeviceQuestion();
                        ui.Ui(() => ui.Get<RadioButton>("rdbESP_On").Checked = true);
                        ui.Call("picUpdateNetworks_Click", null, EventArgs.Empty);
                        var cmb = ui.Get<ComboBox>("cmbAvailableNetworks");
                        Assert.True(ui.WaitFor(() => cmb.Items.Count == 2), "networks");
                        Assert.True(ui.WaitFor(() => ui.Get<Button>("btnUpdate2").Enabled), "the list button is enabled again");
                        Assert.True(ui.Ui(() => cmb.Enabled));
                        ui.Ui(() => cmb.SelectedIndex = 1);
                        Assert.Equal("Oficina 2", ui.Get<TextBox>("txtWiFiUser").Text);

                        var pwd = ui.Get<TextBox>("txtWiFiPassword");
                        ui.Call("btnEyeOpen_MouseDown", null, null);
                        Assert.False(ui.Ui(() => pwd.UseSystemPasswordChar || pwd.PasswordChar != '\0'), "shown while pressed");
                        ui.Call("btnEyeOpen_Click", null, EventArgs.Empty);
                        Assert.True(ui.Ui(() => pwd.UseSystemPasswordChar), "hidden again");
                    }
                });
            }
            finally { File.Delete(sFile); }
        }

        // With no Wi-Fi adapter (no networks file) the refresh panel is disabled.
        [Fact]
        public void NoAdapterDisablesRefreshPanel()
        {
            WithNetworksFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), () =>
            {
                using (var ui = new TestUi())
                {
                    Assert.True(ui.Get<Panel>("pnlUpdateNetworks").Enabled);
                    ui.Call("btnUpdate_Click", null, EventArgs.Empty);
                    Assert.True(ui.WaitFor(() => !ui.Get<Panel>("pnlUpdateNetworks").Enabled));
                }
            });
        }
    }
}
