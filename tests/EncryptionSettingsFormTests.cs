/*
 * xUnit tests drive EncryptionSettingsForm through its named child controls (comboBoxN, textBoxN,
 * layerNcheck, checkBox0, button1, button2). Each test builds host settings with HostSettings,
 * opens the form without blocking through Open, and then checks which layers are enabled and what
 * OK and Cancel write back into the settings. They also check whether the form ends up disposed.
 * ClickAndCloseBox catches and closes any message box that OK raises, so the modal box cannot
 * block the test run.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace App.Encryption {
    public class EncryptionSettingsFormTests {
        /// <summary>
        /// The error text the form is expected to show for an empty key or a key that is not
        /// half-width alphanumeric.
        /// </summary>
        private const string KeyError = "暗号化キーは半角英数字1文字以上1000文字以内で入力してください。";

        /// <summary>
        /// Each key fills one row with "AES" as its algorithm. For example, ("key1", "key2") fills
        /// rows 0 and 1 and leaves rows 2 to 5 null, which the form loads as unticked layers.
        /// </summary>
        private static EncryptionSettings HostSettings(params string[] keys) {
            EncryptionSettings settings = new EncryptionSettings();
            settings.EncryptButton = new Button();
            settings.EncryptButton.Enabled = false;
            settings.StatusLabel = new ToolStripStatusLabel();
            for(int i = 0; i < keys.Length; i++) {
                settings.Keys[i, 0] = "AES";
                settings.Keys[i, 1] = keys[i];
            }
            return settings;
        }

        private static EncryptionSettingsForm Open(EncryptionSettings settings) {
            EncryptionSettingsForm form = new EncryptionSettingsForm();
            form.Settings = settings;
            // Show rather than ShowDialog, so the call returns and the test can inspect and click
            // controls; showing also raises the form's Load.
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control {
            // The search goes into nested containers, and indexing [0] throws if no control has
            // the name, which fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Layer 1 has no tick box, so only its combo box and text box are checked; for higher
        /// layers the tick state must match too.
        /// </summary>
        private static void AssertLayer(Form form, int layer, bool active) {
            Assert.Equal(active, Find<ComboBox>(form, "comboBox" + layer).Enabled);
            Assert.Equal(active, Find<TextBox>(form, "textBox" + layer).Enabled);
            if(1 < layer) {
                Assert.Equal(active, Find<CheckBox>(form, "layer" + layer + "check").Checked);
            }
        }

        // Clicks the button and closes the message box it shows; returns the box's title and text, or null.
        private static string[] ClickAndCloseBox(Button button) {
            string[] box = null;
            // This is a WinForms timer, so its Tick runs on the UI thread while the message box's
            // modal loop pumps messages during PerformClick.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate {
                foreach(Form open in Application.OpenForms) {
                    if(open.GetType().Name == "MessageBoxForm") {
                        // Stopped before Close so the tick cannot fire again while the box is
                        // closing.
                        timer.Stop();
                        // The box's text is read through reflection from a non-public field,
                        // because the form exposes only its title publicly.
                        box = new string[] { open.Text, (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open) };
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // Blocks while a modal box is open; if no box appears it returns at once and box stays
            // null.
            button.PerformClick();
            // Disposed so a timer that never found a box does not go on firing into later tests.
            timer.Dispose();
            return box;
        }

        [Fact]
        public void Load_ticks_the_saved_layers_and_fills_their_keys() {
            using(EncryptionSettingsForm form = Open(HostSettings("key1", "key2"))) {
                AssertLayer(form, 2, true);
                AssertLayer(form, 3, false);
                // Layer 3 is unticked, but its tick box is enabled because layer 2 is ticked.
                Assert.True(Find<CheckBox>(form, "layer3check").Enabled);
                Assert.Equal("key1", Find<TextBox>(form, "textBox1").Text);
                Assert.Equal("key2", Find<TextBox>(form, "textBox2").Text);
                Assert.Equal("AES", Find<ComboBox>(form, "comboBox1").SelectedItem);
            }
        }

        [Fact]
        public void Load_with_fresh_settings_leaves_only_layer_1_active() {
            using(EncryptionSettingsForm form = Open(HostSettings())) {
                AssertLayer(form, 1, true);
                for(int layer = 2; layer <= 5; layer++) {
                    AssertLayer(form, layer, false);
                    Assert.Equal("", Find<TextBox>(form, "textBox" + layer).Text);
                }
                Assert.Equal("", Find<TextBox>(form, "textBox1").Text);
                // With layer 2 unticked, layer 3 cannot be ticked.
                Assert.False(Find<CheckBox>(form, "layer3check").Enabled);
            }
        }

        [Fact]
        public void Ticking_a_layer_enables_it_and_the_next_tick_box() {
            using(EncryptionSettingsForm form = Open(HostSettings())) {
                for(int layer = 2; layer <= 5; layer++) {
                    Find<CheckBox>(form, "layer" + layer + "check").Checked = true;
                    AssertLayer(form, layer, true);
                    if(layer < 5) {
                        Assert.True(Find<CheckBox>(form, "layer" + (layer + 1) + "check").Enabled);
                    }
                }
                // Unticking the last layer disables only that layer.
                Find<CheckBox>(form, "layer5check").Checked = false;
                AssertLayer(form, 5, false);
            }
        }

        [Fact]
        public void Unticking_layer_2_unticks_and_disables_every_layer_after_it() {
            using(EncryptionSettingsForm form = Open(HostSettings("k1", "k2", "k3", "k4", "k5"))) {
                AssertLayer(form, 5, true);
                // Unticking layer 2 cascades: layers 3 to 5 are unticked and disabled as well.
                Find<CheckBox>(form, "layer2check").Checked = false;
                for(int layer = 2; layer <= 5; layer++) {
                    AssertLayer(form, layer, false);
                }
                for(int layer = 3; layer <= 5; layer++) {
                    Assert.False(Find<CheckBox>(form, "layer" + layer + "check").Enabled);
                }
            }
        }

        [Fact]
        public void Show_keys_unmasks_and_masks_every_key() {
            using(EncryptionSettingsForm form = Open(HostSettings("key1"))) {
                CheckBox showKeys = Find<CheckBox>(form, "checkBox0");
                showKeys.Checked = true;
                for(int layer = 1; layer <= 5; layer++) {
                    // '\0' means no masking; hiding the keys again restores '*'.
                    Assert.Equal('\0', Find<TextBox>(form, "textBox" + layer).PasswordChar);
                }
                showKeys.Checked = false;
                for(int layer = 1; layer <= 5; layer++) {
                    Assert.Equal('*', Find<TextBox>(form, "textBox" + layer).PasswordChar);
                }
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(5)]
        public void Ok_saves_the_active_layers_enables_encrypt_and_closes(int layers) {
            EncryptionSettings settings = HostSettings();
            // No using block, because OK is expected to close and dispose the form itself.
            EncryptionSettingsForm form = Open(settings);
            for(int layer = 1; layer <= layers; layer++) {
                if(1 < layer) {
                    Find<CheckBox>(form, "layer" + layer + "check").Checked = true;
                }
                Find<TextBox>(form, "textBox" + layer).Text = "key" + layer;
            }
            // A null result means OK showed no message box.
            Assert.Null(ClickAndCloseBox(Find<Button>(form, "button1")));
            for(int row = 0; row < 5; row++) {
                // For layers = 2, rows 0 and 1 hold AES with key1 and key2, and rows 2 to 4 stay
                // null.
                Assert.Equal(row < layers ? "AES" : null, settings.Keys[row, 0]);
                Assert.Equal(row < layers ? "key" + (row + 1) : null, settings.Keys[row, 1]);
            }
            Assert.True(settings.EncryptButton.Enabled);
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData(1, "")]
        [InlineData(3, "ｋｅｙ")]
        public void Ok_with_a_bad_key_shows_the_error_and_keeps_the_settings(int layer, string key) {
            EncryptionSettings settings = HostSettings("old1", "old2", "old3");
            // The reference is kept to prove that a failed OK neither replaces the array nor
            // writes into it.
            string[,] saved = settings.Keys;
            using(EncryptionSettingsForm form = Open(settings)) {
                TextBox textBox = Find<TextBox>(form, "textBox" + layer);
                textBox.Text = key;
                Assert.Equal(new string[] { "SELVIVIA　■エラー", KeyError }, ClickAndCloseBox(Find<Button>(form, "button1")));
                // The whole bad key is selected for correction; for the empty key the length is 0.
                Assert.Equal(key.Length, textBox.SelectionLength);
                Assert.False(form.IsDisposed);
                Assert.Same(saved, settings.Keys);
                // Cast flattens the array row by row, giving the six rows of two columns in order.
                Assert.Equal(new string[] { "AES", "old1", "AES", "old2", "AES", "old3", null, null, null, null, null, null }, settings.Keys.Cast<string>());
                Assert.False(settings.EncryptButton.Enabled);
            }
        }

        [Fact]
        public void Cancel_reports_in_the_status_label_and_closes() {
            EncryptionSettings settings = HostSettings();
            EncryptionSettingsForm form = Open(settings);
            // Cancel is expected to show no message box, so a plain click is enough.
            Find<Button>(form, "button2").PerformClick();
            Assert.Equal("暗号化設定をキャンセルしました。", settings.StatusLabel.Text);
            Assert.True(form.IsDisposed);
        }
    }
}
