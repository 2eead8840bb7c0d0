/*
 * A Windows Forms dialog that checks a signature against a message and a public key, all read from
 * files the user picks. The constructor builds the controls, applies localized texts and takes the
 * curve and its base point, which the check needs. Each open button only stores the file's text in
 * a field and shows its path. The check button parses those fields, hashes the UTF-8 message with
 * SM3 and compares s·G with h·P, reporting the result in a message box. Any exception thrown
 * during the check is caught and its message shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SM23Crypto;

namespace SM2_Sign
{
    public class CheckSing : Form
    {
        /// <summary>
        /// Raw file contents, null until the matching open button loads a file; a later load
        /// replaces the earlier text.
        /// </summary>
        private string message_data;
        private string publicKey_data;
        private string sign_data;
        private SM2Key keyPair;
        private Tuple<ECCurveFp, ECPointFp, BigInteger> curve;
        private ECPointFp g;
        private byte[] msgBytes;
        private byte[] hash;
        private BigInteger h;
        private BigInteger s;
        private TextBox textBox_messagePath;
        private Button button_openMessage;
        private Button button_publicKeyOpen;
        private TextBox textBox_publicKeyPath;
        private Label label_loadMessage;
        private Label label1;
        private Label label2;
        private Button button_Opensign;
        private TextBox textBox_signPath;
        private Button button_checkSign;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Of the tuple, only the second item is kept as base point g, and the tuple's first item
        /// is later used to deserialize the public key.
        /// </summary>
        public void GenerateKeys()
        {
            this.keyPair = SM2.GenerateKeyPairHex();
            this.curve = SMUtils.getGlobalCurve();
            this.g = this.curve.Item2;
        }
        public CheckSing()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource strings replace the fixed texts set
            // there.
            UpdateLanguage();
            GenerateKeys();
        }
        public void UpdateLanguage()
        {
            this.Text = Resources.Language.CheckMenu;
            this.label_loadMessage.Text = Resources.Language.OpenMessageLabel;
            this.label1.Text = Resources.Language.OpenPublicKeyLabel;
            this.label2.Text = Resources.Language.OpenSignLabel;
            this.button_openMessage.Text = Resources.Language.MessageButton;
            this.button_publicKeyOpen.Text = Resources.Language.PublicKeyButton;
            this.button_Opensign.Text = Resources.Language.SignButton;
            this.button_checkSign.Text = Resources.Language.CheckMenu;
        }
        private void button_openMessage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Reads the whole file as text, which the check later encodes back to UTF-8
                    // bytes before hashing.
                    message_data = System.IO.File.ReadAllText(openFileDialog.FileName);
                    textBox_messagePath.Text = openFileDialog.FileName;
                }
            }
        }

        private void button_publicKeyOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Public Key Files (*.publicKey)|*.publicKey|All Files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    publicKey_data = System.IO.File.ReadAllText(openFileDialog.FileName);
                    textBox_publicKeyPath.Text = openFileDialog.FileName;
                }
            }
        }

        private void button_Opensign_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Blind Sign Files (*.Blindsign)|*.blindSign|All Files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sign_data = System.IO.File.ReadAllText(openFileDialog.FileName);
                    textBox_signPath.Text = openFileDialog.FileName;
                }
            }
        }

        private void button_checkSign_Click(object sender, EventArgs e)
        {
            try
            {
                // The key text is turned into a point on the curve held in the curve field, so
                // GenerateKeys must have run first.
                ECPointFp publicKeyPoint = ECPointFp.Deserialize(publicKey_data, curve.Item1);
                msgBytes = System.Text.Encoding.UTF8.GetBytes(message_data);
                // The signature file must hold a single base-10 integer.
                s = new BigInteger(sign_data, 10);
                hash = SM3.SM3Array(msgBytes);
                // The digest bytes become a hex string that is read in base 16, giving h as one
                // large integer.
                h = new BigInteger(SMUtils.arrayToHex(hash), 16);
                ECPointFp sG = g.multiply(s);
                ECPointFp pkH = publicKeyPoint.multiply(h);
                // The signature counts as valid only when both scalar multiplications give the
                // same point.
                if (sG.equals(pkH))
                {
                    MessageBox.Show("Підпис дійсний!", "Успіх!");
                }
                else
                {
                    MessageBox.Show("Підпис не дійсний!", "Помилка!");
                }
            }
            catch (Exception ex)
            {
                // Parse failures, an unloaded file or a bad key all end here instead of crashing
                // the form.
                MessageBox.Show("Не вдалося перевірити підпис!\n" + ex.Message, "Помилка!");
            }

        }

        private void CheckSing_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_messagePath = new TextBox();
            this.button_openMessage = new Button();
            this.button_publicKeyOpen = new Button();
            this.textBox_publicKeyPath = new TextBox();
            this.label_loadMessage = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.button_Opensign = new Button();
            this.textBox_signPath = new TextBox();
            this.button_checkSign = new Button();
            this.SuspendLayout();
            // 
            // textBox_messagePath
            // 
            this.textBox_messagePath.Location = new Point(16, 46);
            this.textBox_messagePath.Name = "textBox_messagePath";
            this.textBox_messagePath.Size = new Size(252, 20);
            this.textBox_messagePath.TabIndex = 1;
            // 
            // button_openMessage
            // 
            this.button_openMessage.Location = new Point(274, 41);
            this.button_openMessage.Name = "button_openMessage";
            this.button_openMessage.Size = new Size(116, 28);
            this.button_openMessage.TabIndex = 2;
            this.button_openMessage.Text = "Повідомлення";
            this.button_openMessage.UseVisualStyleBackColor = true;
            this.button_openMessage.Click += new EventHandler(this.button_openMessage_Click);
            // 
            // button_publicKeyOpen
            // 
            this.button_publicKeyOpen.Location = new Point(274, 89);
            this.button_publicKeyOpen.Name = "button_publicKeyOpen";
            this.button_publicKeyOpen.Size = new Size(116, 28);
            this.button_publicKeyOpen.TabIndex = 4;
            this.button_publicKeyOpen.Text = "Публічний ключ";
            this.button_publicKeyOpen.UseVisualStyleBackColor = true;
            this.button_publicKeyOpen.Click += new EventHandler(this.button_publicKeyOpen_Click);
            // 
            // textBox_publicKeyPath
            // 
            this.textBox_publicKeyPath.Location = new Point(16, 94);
            this.textBox_publicKeyPath.Name = "textBox_publicKeyPath";
            this.textBox_publicKeyPath.Size = new Size(252, 20);
            this.textBox_publicKeyPath.TabIndex = 3;
            // 
            // label_loadMessage
            // 
            this.label_loadMessage.AutoSize = true;
            this.label_loadMessage.Location = new Point(13, 13);
            this.label_loadMessage.Name = "label_loadMessage";
            this.label_loadMessage.Size = new Size(124, 13);
            this.label_loadMessage.TabIndex = 0;
            this.label_loadMessage.Text = "Відкрити повідомлення";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 78);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Відкрити публічний ключ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 126);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Відкрити підпис";
            // 
            // button_Opensign
            // 
            this.button_Opensign.Location = new Point(274, 137);
            this.button_Opensign.Name = "button_Opensign";
            this.button_Opensign.Size = new Size(116, 28);
            this.button_Opensign.TabIndex = 7;
            this.button_Opensign.Text = "Відкрити підпис";
            this.button_Opensign.UseVisualStyleBackColor = true;
            this.button_Opensign.Click += new EventHandler(this.button_Opensign_Click);
            // 
            // textBox_signPath
            // 
            this.textBox_signPath.Location = new Point(16, 142);
            this.textBox_signPath.Name = "textBox_signPath";
            this.textBox_signPath.Size = new Size(252, 20);
            this.textBox_signPath.TabIndex = 6;
            // 
            // button_checkSign
            // 
            this.button_checkSign.Location = new Point(16, 183);
            this.button_checkSign.Name = "button_checkSign";
            this.button_checkSign.Size = new Size(374, 28);
            this.button_checkSign.TabIndex = 9;
            this.button_checkSign.Text = "Перевірити підпис";
            this.button_checkSign.UseVisualStyleBackColor = true;
            this.button_checkSign.Click += new EventHandler(this.button_checkSign_Click);
            // 
            // CheckSing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new Size(402, 224);
            this.Controls.Add(this.button_checkSign);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_Opensign);
            this.Controls.Add(this.textBox_signPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_publicKeyOpen);
            this.Controls.Add(this.textBox_publicKeyPath);
            this.Controls.Add(this.button_openMessage);
            this.Controls.Add(this.textBox_messagePath);
            this.Controls.Add(this.label_loadMessage);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new Size(418, 263);
            this.MinimumSize = new Size(418, 263);
            this.Name = "CheckSing";
            this.Text = "Перевірка підпису";
            this.Load += new EventHandler(this.CheckSing_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
