using System.Windows.Forms;

namespace App.Encryption {
    // The encryption settings that the host program hands to EncryptionSettingsForm.
    public class EncryptionSettings {
        // Row i is layer i+1: column 0 its algorithm ("AES"), column 1 its key.
        public string[,] Keys = new string[6, 2];
        // The host program's Encrypt button, enabled by OK.
        public Button EncryptButton;
        // The host program's status-bar label, written by キャンセル.
        public ToolStripStatusLabel StatusLabel;
    }
}
