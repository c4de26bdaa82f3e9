/*
 * Collects up to five layered encryption keys, each an algorithm name from a drop-down that offers
 * only AES plus a masked key text, and stores them in the Settings object supplied by the caller.
 * On load the form fills its controls from Settings.Keys, and layers 2 to 5 stay checked only
 * where the stored row names AES. The checkbox handlers chain together, so unchecking a layer
 * unchecks and disables every later layer. This keeps the enabled layers contiguous from layer 1.
 * The OK handler validates each enabled key, writes Settings.Keys only after all of them pass,
 * enables Settings.EncryptButton and closes; cancel only sets a status text and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace App.Encryption {
    public class EncryptionSettingsForm : Form {
        /// <summary>
        /// Shared with the caller: GUI_load reads Settings.Keys, and the OK handler replaces or
        /// overwrites it. Keys is indexed [layer - 1, column], where column 0 is the algorithm name
        /// and column 1 is the key text.
        /// </summary>
        public EncryptionSettings Settings = new EncryptionSettings();
        private IContainer components = null;
        private GroupBox keysGroupBox;
        private ComboBox layer5ComboBox;
        private CheckBox layer5CheckBox;
        private ComboBox layer4ComboBox;
        private CheckBox layer4CheckBox;
        private ComboBox layer3ComboBox;
        private CheckBox layer3CheckBox;
        private Label layer1Label;
        private CheckBox layer2CheckBox;
        private ComboBox layer2ComboBox;
        private ComboBox layer1ComboBox;
        private TextBox layer1TextBox;
        private TextBox layer2TextBox;
        private TextBox layer3TextBox;
        private TextBox layer4TextBox;
        private TextBox layer5TextBox;
        private CheckBox showKeysCheckBox;
        private Button okButton;
        private Button cancelButton;
        /// <summary>
        /// UTF-8 is used only as a test: a string whose UTF-8 byte count equals its character count
        /// holds only ASCII characters. For example, "abc" is 3 bytes for 3 characters and passes,
        /// while "é" is 2 bytes for 1 character and fails.
        /// </summary>
        private Encoding encoding = Encoding.GetEncoding("utf-8");

        public EncryptionSettingsForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Unchecking layer 2 sets layer3CheckBox.Checked to false, which raises CheckedChanged and
        /// runs GUI_L3onoff, and that in turn unchecks layer 4, and so on. The explicit disabling
        /// of layers 3 to 5 below also covers the case where layer 3 was already unchecked, when no
        /// event fires.
        /// </summary>
        private void GUI_L2onoff(object sender, EventArgs e) {
            if(this.layer2CheckBox.Checked) {
                this.layer2ComboBox.Enabled = this.layer2TextBox.Enabled = this.layer3CheckBox.Enabled = true;
            }
            else {
                this.layer2TextBox.Enabled = this.layer2ComboBox.Enabled = this.layer3CheckBox.Checked = false;
                this.layer5TextBox.Enabled = this.layer3TextBox.Enabled = this.layer4TextBox.Enabled = false;
                this.layer3CheckBox.Enabled = this.layer4CheckBox.Enabled = this.layer5CheckBox.Enabled = false;
            }
        }

        private void GUI_L3onoff(object sender, EventArgs e) {
            if(this.layer3CheckBox.Checked) {
                this.layer3ComboBox.Enabled = this.layer3TextBox.Enabled = this.layer4CheckBox.Enabled = true;
            }
            else {
                // Same cascade one level down: setting layer 4 to unchecked runs GUI_L4onoff.
                this.layer3ComboBox.Enabled = this.layer4CheckBox.Checked = false;
                this.layer4TextBox.Enabled = false;
                this.layer5CheckBox.Enabled = this.layer4CheckBox.Enabled = false;
                this.layer3TextBox.Enabled = this.layer5TextBox.Enabled = false;
            }
        }

        private void GUI_L4onoff(object sender, EventArgs e) {
            if(this.layer4CheckBox.Checked) {
                this.layer4ComboBox.Enabled = this.layer4TextBox.Enabled = this.layer5CheckBox.Enabled = true;
            }
            else {
                // Unchecking layer 5 here runs GUI_L5onoff, which disables its combo box and text
                // box.
                this.layer4ComboBox.Enabled = this.layer5CheckBox.Checked = false;
                this.layer4TextBox.Enabled = false;
                this.layer5CheckBox.Enabled = false;
                this.layer5TextBox.Enabled = false;
            }
        }

        private void GUI_L5onoff(object sender, EventArgs e) {
            if(this.layer5CheckBox.Checked) {
                this.layer5ComboBox.Enabled = this.layer5TextBox.Enabled = true;
            }
            else {
                this.layer5ComboBox.Enabled = this.layer5TextBox.Enabled = false;
            }
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the key text plainly, while '*' masks every character,
        /// which is the state the designer gives all five boxes.
        /// </summary>
        private void GUI_黒マルのonoff(object sender, EventArgs e) {
            if(this.showKeysCheckBox.Checked) {
                this.layer1TextBox.PasswordChar = this.layer2TextBox.PasswordChar = this.layer3TextBox.PasswordChar = this.layer4TextBox.PasswordChar = this.layer5TextBox.PasswordChar = '\0';
            }
            else {
                this.layer1TextBox.PasswordChar = this.layer2TextBox.PasswordChar = this.layer3TextBox.PasswordChar = this.layer4TextBox.PasswordChar = this.layer5TextBox.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Checks the layers in order 1 to 5, collecting valid entries in a local array, and
        /// returns at the first invalid key with the form still open. Settings changes only after
        /// every checked layer has passed.
        /// </summary>
        private void GUI_PW正常保管(object sender, EventArgs e) {
            try {
                // Rows 0 to 4 map to layers 1 to 5; row 5 is never filled.
                string[,] keys = new string[6, 2];
                // A key must be non-empty and ASCII only, as explained at the encoding field;
                // layer 1 is always required.
                if(0 < this.layer1TextBox.TextLength && this.encoding.GetBytes(this.layer1TextBox.Text).Length == this.layer1TextBox.Text.Length) {
                    keys[0, 0] = Convert.ToString(this.layer1ComboBox.SelectedItem);
                    keys[0, 1] = this.layer1TextBox.Text;
                }
                else {
                    MessageBox.Show("暗号化キーは半角英数字1文字以上1000文字以内で入力してください。", "SELVIVIA　■エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.layer1TextBox.SelectAll();
                    // Returning here leaves Settings untouched and the bad text selected so it can
                    // be retyped.
                    return;
                }
                if(this.layer2CheckBox.Checked) {
                    if(0 < this.layer2TextBox.TextLength && this.encoding.GetBytes(this.layer2TextBox.Text).Length == this.layer2TextBox.Text.Length) {
                        keys[1, 0] = Convert.ToString(this.layer2ComboBox.SelectedItem);
                        keys[1, 1] = this.layer2TextBox.Text;
                    }
                    else {
                        MessageBox.Show("暗号化キーは半角英数字1文字以上1000文字以内で入力してください。", "SELVIVIA　■エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.layer2TextBox.SelectAll();
                        return;
                    }
                }
                else {
                    // Reached only when layer 2 is unchecked, and the cascade then leaves layers 3
                    // to 5 unchecked too, so every later else branch rebuilds the array again and
                    // the layer 5 branch decides the final content.
                    this.Settings.Keys = new string[6, 2];
                    this.Settings.Keys[0, 0] = keys[0, 0];
                    this.Settings.Keys[0, 1] = keys[0, 1];
                    this.Settings.EncryptButton.Enabled = true;
                }
                if(this.layer3CheckBox.Checked) {
                    if(0 < this.layer3TextBox.TextLength && this.encoding.GetBytes(this.layer3TextBox.Text).Length == this.layer3TextBox.Text.Length) {
                        keys[2, 0] = Convert.ToString(this.layer3ComboBox.SelectedItem);
                        keys[2, 1] = this.layer3TextBox.Text;
                    }
                    else {
                        MessageBox.Show("暗号化キーは半角英数字1文字以上1000文字以内で入力してください。", "SELVIVIA　■エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.layer3TextBox.SelectAll();
                        return;
                    }
                }
                else {
                    // Rows copied for layers that were not checked are null, so rebuilding here
                    // yields the same usable rows as an earlier rebuild.
                    this.Settings.Keys = new string[6, 2];
                    this.Settings.Keys[0, 0] = keys[0, 0];
                    this.Settings.Keys[0, 1] = keys[0, 1];
                    this.Settings.Keys[1, 0] = keys[1, 0];
                    this.Settings.Keys[1, 1] = keys[1, 1];
                    this.Settings.EncryptButton.Enabled = true;
                }
                if(this.layer4CheckBox.Checked) {
                    if(0 < this.layer4TextBox.TextLength && this.encoding.GetBytes(this.layer4TextBox.Text).Length == this.layer4TextBox.Text.Length) {
                        keys[3, 0] = Convert.ToString(this.layer4ComboBox.SelectedItem);
                        keys[3, 1] = this.layer4TextBox.Text;
                    }
                    else {
                        MessageBox.Show("暗号化キーは半角英数字1文字以上1000文字以内で入力してください。", "SELVIVIA　■エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.layer4TextBox.SelectAll();
                        return;
                    }
                }
                else {
                    this.Settings.Keys = new string[6, 2];
                    this.Settings.Keys[0, 0] = keys[0, 0];
                    this.Settings.Keys[0, 1] = keys[0, 1];
                    this.Settings.Keys[1, 0] = keys[1, 0];
                    this.Settings.Keys[1, 1] = keys[1, 1];
                    this.Settings.Keys[2, 0] = keys[2, 0];
                    this.Settings.Keys[2, 1] = keys[2, 1];
                    this.Settings.EncryptButton.Enabled = true;
                }
                if(this.layer5CheckBox.Checked) {
                    if(0 < this.layer5TextBox.TextLength && this.encoding.GetBytes(this.layer5TextBox.Text).Length == this.layer5TextBox.Text.Length) {
                        keys[4, 0] = Convert.ToString(this.layer5ComboBox.SelectedItem);
                        keys[4, 1] = this.layer5TextBox.Text;
                        // Only this path, with all five layers checked, writes into the existing
                        // Settings.Keys rather than a new array, so that array must already have
                        // at least five rows; row 5 keeps whatever it held.
                        this.Settings.Keys[0, 0] = keys[0, 0];
                        this.Settings.Keys[0, 1] = keys[0, 1];
                        this.Settings.Keys[1, 0] = keys[1, 0];
                        this.Settings.Keys[1, 1] = keys[1, 1];
                        this.Settings.Keys[2, 0] = keys[2, 0];
                        this.Settings.Keys[2, 1] = keys[2, 1];
                        this.Settings.Keys[3, 0] = keys[3, 0];
                        this.Settings.Keys[3, 1] = keys[3, 1];
                        this.Settings.Keys[4, 0] = keys[4, 0];
                        this.Settings.Keys[4, 1] = keys[4, 1];
                        this.Settings.EncryptButton.Enabled = true;
                    }
                    else {
                        MessageBox.Show("暗号化キーは半角英数字1文字以上1000文字以内で入力してください。", "SELVIVIA　■エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.layer5TextBox.SelectAll();
                        return;
                    }
                }
                else {
                    // Example: with layers 1 and 2 checked, branches 3, 4 and 5 each rebuild the
                    // array, and the result has rows 0 and 1 set and rows 2 to 5 null.
                    this.Settings.Keys = new string[6, 2];
                    this.Settings.Keys[0, 0] = keys[0, 0];
                    this.Settings.Keys[0, 1] = keys[0, 1];
                    this.Settings.Keys[1, 0] = keys[1, 0];
                    this.Settings.Keys[1, 1] = keys[1, 1];
                    this.Settings.Keys[2, 0] = keys[2, 0];
                    this.Settings.Keys[2, 1] = keys[2, 1];
                    this.Settings.Keys[3, 0] = keys[3, 0];
                    this.Settings.Keys[3, 1] = keys[3, 1];
                    this.Settings.EncryptButton.Enabled = true;
                }
                // Any exception above is shown in a message box and the form stays open.
                this.Close();
            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message, "SELVIVIA　■エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void GUI_load(object sender, EventArgs e) {
            try {
                // Each combo box holds only "AES", so index 0 is the only choice, and the
                // SelectedIndex = 0 lines below change nothing.
                this.layer2ComboBox.SelectedIndex = this.layer1ComboBox.SelectedIndex = this.layer3ComboBox.SelectedIndex = this.layer4ComboBox.SelectedIndex = this.layer5ComboBox.SelectedIndex = 0;
                // The chain assigns right to left, layer 5 first, and each handler enables its
                // layer. The else branches below then uncheck layers whose stored row does not
                // name AES, and unchecking layer 2 cascades to all later layers.
                this.layer2CheckBox.Checked = this.layer3CheckBox.Checked = this.layer4CheckBox.Checked = this.layer5CheckBox.Checked = true;
                // Settings.Keys must be non-null with at least five rows; otherwise this indexing
                // throws and the catch shows the message.
                if(this.Settings.Keys[0, 0] == "AES") {
                    this.layer1ComboBox.SelectedIndex = 0;
                }
                if(this.Settings.Keys[1, 0] == "AES") {
                    this.layer2ComboBox.SelectedIndex = 0;
                }
                else {
                    this.layer2CheckBox.Checked = false;
                }
                if(this.Settings.Keys[2, 0] == "AES") {
                    this.layer3ComboBox.SelectedIndex = 0;
                }
                else {
                    this.layer3CheckBox.Checked = false;
                }
                if(this.Settings.Keys[3, 0] == "AES") {
                    this.layer4ComboBox.SelectedIndex = 0;
                }
                else {
                    this.layer4CheckBox.Checked = false;
                }
                if(this.Settings.Keys[4, 0] == "AES") {
                    this.layer5ComboBox.SelectedIndex = 0;
                }
                else {
                    this.layer5CheckBox.Checked = false;
                }
                // Key texts are loaded even for layers left unchecked; a null entry keeps the
                // box's current text.
                if(this.Settings.Keys[0, 1] != null) {
                    this.layer1TextBox.Text = this.Settings.Keys[0, 1];
                }
                if(this.Settings.Keys[1, 1] != null) {
                    this.layer2TextBox.Text = this.Settings.Keys[1, 1];
                }
                if(this.Settings.Keys[2, 1] != null) {
                    this.layer3TextBox.Text = this.Settings.Keys[2, 1];
                }
                if(this.Settings.Keys[3, 1] != null) {
                    this.layer4TextBox.Text = this.Settings.Keys[3, 1];
                }
                if(this.Settings.Keys[4, 1] != null) {
                    this.layer5TextBox.Text = this.Settings.Keys[4, 1];
                }
            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message, "SELVIVIA　■エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancel leaves Settings.Keys and the encrypt button as they were.
        /// </summary>
        private void GUI_cancel(object sender, EventArgs e) {
            this.Settings.StatusLabel.Text = "暗号化設定をキャンセルしました。";
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: only layer 1 and the layer 2 checkbox start enabled, every text box
        /// masks with '*' and disables the IME, and each combo box lists only "AES". The control
        /// Name strings differ from the field names. The CheckedChanged, Click and Load handlers
        /// above are wired here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncryptionSettingsForm));
            this.keysGroupBox = new System.Windows.Forms.GroupBox();
            this.layer5TextBox = new System.Windows.Forms.TextBox();
            this.layer4TextBox = new System.Windows.Forms.TextBox();
            this.layer3TextBox = new System.Windows.Forms.TextBox();
            this.layer2TextBox = new System.Windows.Forms.TextBox();
            this.layer1TextBox = new System.Windows.Forms.TextBox();
            this.layer5ComboBox = new System.Windows.Forms.ComboBox();
            this.layer5CheckBox = new System.Windows.Forms.CheckBox();
            this.layer4ComboBox = new System.Windows.Forms.ComboBox();
            this.layer4CheckBox = new System.Windows.Forms.CheckBox();
            this.layer3ComboBox = new System.Windows.Forms.ComboBox();
            this.layer3CheckBox = new System.Windows.Forms.CheckBox();
            this.layer1Label = new System.Windows.Forms.Label();
            this.layer2CheckBox = new System.Windows.Forms.CheckBox();
            this.layer2ComboBox = new System.Windows.Forms.ComboBox();
            this.layer1ComboBox = new System.Windows.Forms.ComboBox();
            this.showKeysCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.keysGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.keysGroupBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.keysGroupBox.Controls.Add(this.layer5TextBox);
            this.keysGroupBox.Controls.Add(this.layer4TextBox);
            this.keysGroupBox.Controls.Add(this.layer3TextBox);
            this.keysGroupBox.Controls.Add(this.layer2TextBox);
            this.keysGroupBox.Controls.Add(this.layer1TextBox);
            this.keysGroupBox.Controls.Add(this.layer5ComboBox);
            this.keysGroupBox.Controls.Add(this.layer5CheckBox);
            this.keysGroupBox.Controls.Add(this.layer4ComboBox);
            this.keysGroupBox.Controls.Add(this.layer4CheckBox);
            this.keysGroupBox.Controls.Add(this.layer3ComboBox);
            this.keysGroupBox.Controls.Add(this.layer3CheckBox);
            this.keysGroupBox.Controls.Add(this.layer1Label);
            this.keysGroupBox.Controls.Add(this.layer2CheckBox);
            this.keysGroupBox.Controls.Add(this.layer2ComboBox);
            this.keysGroupBox.Controls.Add(this.layer1ComboBox);
            this.keysGroupBox.Location = new System.Drawing.Point(3, 3);
            this.keysGroupBox.Name = "groupBox1";
            this.keysGroupBox.Size = new System.Drawing.Size(286, 251);
            this.keysGroupBox.TabIndex = 1;
            this.keysGroupBox.TabStop = false;
            this.keysGroupBox.Text = "暗号化(半角英数字1文字以上1000文字以内)";
            this.layer5TextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.layer5TextBox.Enabled = false;
            this.layer5TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.layer5TextBox.Location = new System.Drawing.Point(75, 225);
            this.layer5TextBox.Name = "textBox5";
            this.layer5TextBox.PasswordChar = '*';
            this.layer5TextBox.Size = new System.Drawing.Size(205, 19);
            this.layer5TextBox.TabIndex = 13;
            this.layer4TextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.layer4TextBox.Enabled = false;
            this.layer4TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.layer4TextBox.Location = new System.Drawing.Point(75, 177);
            this.layer4TextBox.Name = "textBox4";
            this.layer4TextBox.PasswordChar = '*';
            this.layer4TextBox.Size = new System.Drawing.Size(205, 19);
            this.layer4TextBox.TabIndex = 10;
            this.layer3TextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.layer3TextBox.Enabled = false;
            this.layer3TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.layer3TextBox.Location = new System.Drawing.Point(75, 129);
            this.layer3TextBox.Name = "textBox3";
            this.layer3TextBox.PasswordChar = '*';
            this.layer3TextBox.Size = new System.Drawing.Size(205, 19);
            this.layer3TextBox.TabIndex = 7;
            this.layer2TextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.layer2TextBox.Enabled = false;
            this.layer2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.layer2TextBox.Location = new System.Drawing.Point(75, 81);
            this.layer2TextBox.Name = "textBox2";
            this.layer2TextBox.PasswordChar = '*';
            this.layer2TextBox.Size = new System.Drawing.Size(205, 19);
            this.layer2TextBox.TabIndex = 4;
            this.layer1TextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.layer1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.layer1TextBox.Location = new System.Drawing.Point(75, 33);
            this.layer1TextBox.Name = "textBox1";
            this.layer1TextBox.PasswordChar = '*';
            this.layer1TextBox.Size = new System.Drawing.Size(205, 19);
            this.layer1TextBox.TabIndex = 1;
            this.layer5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layer5ComboBox.Enabled = false;
            this.layer5ComboBox.FormattingEnabled = true;
            this.layer5ComboBox.Items.AddRange(new object[]{"AES"});
            this.layer5ComboBox.Location = new System.Drawing.Point(6, 224);
            this.layer5ComboBox.MaximumSize = new System.Drawing.Size(1024, 0);
            this.layer5ComboBox.Name = "comboBox5";
            this.layer5ComboBox.Size = new System.Drawing.Size(63, 20);
            this.layer5ComboBox.TabIndex = 12;
            this.layer5CheckBox.AutoSize = true;
            this.layer5CheckBox.Enabled = false;
            this.layer5CheckBox.Location = new System.Drawing.Point(6, 202);
            this.layer5CheckBox.Name = "layer5check";
            this.layer5CheckBox.Size = new System.Drawing.Size(202, 16);
            this.layer5CheckBox.TabIndex = 11;
            this.layer5CheckBox.Text = "5層暗号　　　　　　　　　　暗号化キー";
            this.layer5CheckBox.UseVisualStyleBackColor = true;
            this.layer5CheckBox.CheckedChanged += new System.EventHandler(this.GUI_L5onoff);
            this.layer4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layer4ComboBox.Enabled = false;
            this.layer4ComboBox.FormattingEnabled = true;
            this.layer4ComboBox.Items.AddRange(new object[]{"AES"});
            this.layer4ComboBox.Location = new System.Drawing.Point(6, 176);
            this.layer4ComboBox.Name = "comboBox4";
            this.layer4ComboBox.Size = new System.Drawing.Size(63, 20);
            this.layer4ComboBox.TabIndex = 9;
            this.layer4CheckBox.AutoSize = true;
            this.layer4CheckBox.Enabled = false;
            this.layer4CheckBox.Location = new System.Drawing.Point(6, 154);
            this.layer4CheckBox.Name = "layer4check";
            this.layer4CheckBox.Size = new System.Drawing.Size(202, 16);
            this.layer4CheckBox.TabIndex = 8;
            this.layer4CheckBox.Text = "4層暗号　　　　　　　　　　暗号化キー";
            this.layer4CheckBox.UseVisualStyleBackColor = true;
            this.layer4CheckBox.CheckedChanged += new System.EventHandler(this.GUI_L4onoff);
            this.layer3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layer3ComboBox.Enabled = false;
            this.layer3ComboBox.FormattingEnabled = true;
            this.layer3ComboBox.Items.AddRange(new object[]{"AES"});
            this.layer3ComboBox.Location = new System.Drawing.Point(6, 128);
            this.layer3ComboBox.Name = "comboBox3";
            this.layer3ComboBox.Size = new System.Drawing.Size(63, 20);
            this.layer3ComboBox.TabIndex = 6;
            this.layer3CheckBox.AutoSize = true;
            this.layer3CheckBox.Enabled = false;
            this.layer3CheckBox.Location = new System.Drawing.Point(6, 106);
            this.layer3CheckBox.Name = "layer3check";
            this.layer3CheckBox.Size = new System.Drawing.Size(202, 16);
            this.layer3CheckBox.TabIndex = 5;
            this.layer3CheckBox.Text = "3層暗号　　　　　　　　　　暗号化キー";
            this.layer3CheckBox.UseVisualStyleBackColor = true;
            this.layer3CheckBox.CheckedChanged += new System.EventHandler(this.GUI_L3onoff);
            this.layer1Label.AutoSize = true;
            this.layer1Label.Location = new System.Drawing.Point(6, 17);
            this.layer1Label.Name = "label2";
            this.layer1Label.Size = new System.Drawing.Size(199, 12);
            this.layer1Label.TabIndex = 22;
            this.layer1Label.Text = "1層暗号(必須)　　　　　　　　暗号化キー";
            this.layer2CheckBox.AutoSize = true;
            this.layer2CheckBox.Location = new System.Drawing.Point(6, 58);
            this.layer2CheckBox.Name = "layer2check";
            this.layer2CheckBox.Size = new System.Drawing.Size(202, 16);
            this.layer2CheckBox.TabIndex = 2;
            this.layer2CheckBox.Text = "2層暗号　　　　　　　　　　暗号化キー";
            this.layer2CheckBox.UseVisualStyleBackColor = true;
            this.layer2CheckBox.CheckedChanged += new System.EventHandler(this.GUI_L2onoff);
            this.layer2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layer2ComboBox.Enabled = false;
            this.layer2ComboBox.FormattingEnabled = true;
            this.layer2ComboBox.Items.AddRange(new object[]{"AES"});
            this.layer2ComboBox.Location = new System.Drawing.Point(6, 80);
            this.layer2ComboBox.Name = "comboBox2";
            this.layer2ComboBox.Size = new System.Drawing.Size(63, 20);
            this.layer2ComboBox.TabIndex = 3;
            this.layer1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layer1ComboBox.FormattingEnabled = true;
            this.layer1ComboBox.Items.AddRange(new object[]{"AES"});
            this.layer1ComboBox.Location = new System.Drawing.Point(6, 32);
            this.layer1ComboBox.Name = "comboBox1";
            this.layer1ComboBox.Size = new System.Drawing.Size(63, 20);
            this.layer1ComboBox.TabIndex = 0;
            this.showKeysCheckBox.AutoSize = true;
            this.showKeysCheckBox.Location = new System.Drawing.Point(9, 260);
            this.showKeysCheckBox.Name = "checkBox0";
            this.showKeysCheckBox.Size = new System.Drawing.Size(72, 16);
            this.showKeysCheckBox.TabIndex = 14;
            this.showKeysCheckBox.Text = "伏字解除";
            this.showKeysCheckBox.UseVisualStyleBackColor = true;
            this.showKeysCheckBox.CheckedChanged += new System.EventHandler(this.GUI_黒マルのonoff);
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.okButton.Location = new System.Drawing.Point(208, 260);
            this.okButton.Name = "button1";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 15;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.GUI_PW正常保管);
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cancelButton.Location = new System.Drawing.Point(127, 260);
            this.cancelButton.Name = "button2";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 16;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.GUI_cancel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 287);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.showKeysCheckBox);
            this.Controls.Add(this.keysGroupBox);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(308, 325);
            this.Name = "Secretkeys";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "暗号化設定 - SELVIVIA";
            this.Load += new System.EventHandler(this.GUI_load);
            this.keysGroupBox.ResumeLayout(false);
            this.keysGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
