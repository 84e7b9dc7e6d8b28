/*
 * Dialog that records which database file holds the notes and how to open it. Apply copies the
 * path and a connection string containing a mypassword placeholder into the settings, and can also
 * store the password encrypted. It then test-opens the database with the typed password and asks
 * the open Form1 to reconnect with it. The no-password button writes a connection string without
 * any password instead. Encrypt and Decrypt turn strings into Base64 DES ciphertext and back,
 * sharing one static byte array as both key and IV.
 */
namespace NotesKeeper
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using wmgCMS;
    using System.Runtime.CompilerServices;
    using NotesKeeper.Properties;

    public class info : Form
    {
        private IContainer components;
        private Label label1;
        private Button okB;
        private string path;
        private WaterMarkTextBox pwd_txt;
        private Button showpwdB;
        private ToolTip toolTip1;
        private CheckBox cbsavepwd;
        private Button applyB;
        private Label label2;
        private Button nopasswordB;
        private SQLiteConnection m_dbConnection;
        /// <summary>
        /// Used as both key and IV by Encrypt and Decrypt; DES takes an 8-byte key and IV, so this
        /// array must keep that length, and changing it makes previously saved ciphertext
        /// unreadable.
        /// </summary>
        private static byte[] bytes = Encoding.ASCII.GetBytes("KEY_HERE");

        public info(string path)
        {
            this.InitializeComponent();
            this.path = path;
        }

        private bool isCorrectPassword()
        {
            bool isOK = false;
            // Settings.Default.sql_path must already hold the template written by applyB_Click;
            // for example "...;password=mypassword;" with abc typed becomes "...;password=abc;".
            string sql_path = Settings.Default.sql_path.Replace("mypassword", this.pwd_txt.Text);

            try
            {
                this.m_dbConnection = new SQLiteConnection(sql_path);
                this.m_dbConnection.Open();
                string stm = "select id from note";
                // Any failure to open or query, including a wrong password, lands in the catch and
                // yields false.
                using (var cmd = new SQLiteCommand(stm, m_dbConnection))
                using (var rdr = cmd.ExecuteReader())
                {
                    // The query runs only with the right password, even on an empty table.
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }
            finally
            {
                // Closes the connection on both paths so the database file is not held open.
                if (this.m_dbConnection != null)
                {
                    this.m_dbConnection.Close();
                    this.m_dbConnection.Dispose();
                }
                GC.Collect();
            }
            return isOK;
        }

        public static string Encrypt(string originalString)
        {
            if (string.IsNullOrEmpty(originalString))
            {
                // Empty input is rejected too, so applyB_Click only calls this with non-empty
                // text.
                throw new ArgumentNullException("The string which needs to be encrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);
            StreamWriter writer = new StreamWriter(cryptoStream);
            writer.Write(originalString);
            writer.Flush();
            // The first Flush pushes the writer's buffered text into the cipher, and
            // FlushFinalBlock then pads and writes the last block.
            cryptoStream.FlushFinalBlock();
            writer.Flush();
            // GetBuffer can return more bytes than were written, so only the first Length bytes
            // are encoded.
            return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int) memoryStream.Length);
        }

        public static string Decrypt(string cryptedString)
        {
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cryptedString));
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cryptoStream);
            return reader.ReadToEnd();
        }

        private void showpwdB_Click(object sender, EventArgs e)
        {
            this.pwd_txt.UseSystemPasswordChar = !this.pwd_txt.UseSystemPasswordChar;
        }

        private void cbsavepwd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbsavepwd.Checked)
            {
                this.cbsavepwd.Text = "Database will be saved encrypted in the settings file\nYou won't need to enter it every time you open Notes keeper";
            }
            else
            {
                this.cbsavepwd.Text = "Do you want to save the database password? (It will be saved encrypted in the settings file)\nIf you don't want to save it you will have to enter it every time you open Notes Keeper";
            }
        }

        private void applyB_Click(object sender, EventArgs e)
        {
            Settings.Default.path = this.path;
            Settings.Default.sql_path = "Data Source=" + this.path + ";Version=3;password=mypassword;";
            Settings.Default.useMasterPassword = true;
            // Nothing is stored unless the box is ticked and the password is non-empty.
            Settings.Default.isdbPasswordWillBeSaved = this.cbsavepwd.Checked && this.pwd_txt.Text.Length > 0;
            if (Settings.Default.isdbPasswordWillBeSaved)
            {
                Settings.Default.masterPassword = Encrypt(this.pwd_txt.Text);
            }
            // Settings are saved before the check because isCorrectPassword reads the sql_path
            // just written.
            Settings.Default.Save();

            if (!isCorrectPassword())
            {
                // None keeps the modal dialog open and shows the wrong-password label.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                this.label2.Visible = true;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }

            // Runs after the check whatever its result, handing the typed password to the main
            // form if it is open.
            if (Application.OpenForms["Form1"] != null)
            {
                (Application.OpenForms["Form1"] as Form1).ReconnectToDatabase(this.pwd_txt.Text);
            }
        }

        private void pwd_txt_Enter(object sender, EventArgs e)
        {
            this.label2.Visible = false;
        }

        private void nopasswordB_Click(object sender, EventArgs e)
        {
            Settings.Default.path = this.path;
            Settings.Default.sql_path = "Data Source=" + this.path + ";Version=3;";
            Settings.Default.useMasterPassword = false;
            // Clears any password stored by an earlier Apply.
            Settings.Default.masterPassword = String.Empty;
            Settings.Default.Save();

            if (Application.OpenForms["Form1"] != null)
            {
                (Application.OpenForms["Form1"] as Form1).ReconnectToInsecureDatabase();
            }

            // OK closes the modal dialog once the main form has been told to reconnect.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(info));
            this.label1 = new Label();
            this.pwd_txt = new WaterMarkTextBox();
            this.showpwdB = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.cbsavepwd = new CheckBox();
            this.applyB = new Button();
            this.label2 = new Label();
            this.nopasswordB = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database password: ";
            this.pwd_txt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.pwd_txt.Location = new Point(125, 16);
            this.pwd_txt.Name = "pwd_txt";
            this.pwd_txt.Size = new Size(305, 20);
            this.pwd_txt.TabIndex = 1;
            this.pwd_txt.UseSystemPasswordChar = true;
            this.pwd_txt.WaterMarkColor = Color.Gray;
            this.pwd_txt.WaterMarkText = "password";
            this.pwd_txt.Enter += new EventHandler(this.pwd_txt_Enter);
            this.showpwdB.Location = new Point(436, 14);
            this.showpwdB.Name = "showpwdB";
            this.showpwdB.Size = new Size(35, 23);
            this.showpwdB.TabIndex = 2;
            this.showpwdB.Text = "..";
            this.toolTip1.SetToolTip(this.showpwdB, "Show password");
            this.showpwdB.UseVisualStyleBackColor = true;
            this.showpwdB.Click += new EventHandler(this.showpwdB_Click);
            this.cbsavepwd.AutoSize = true;
            this.cbsavepwd.Location = new Point(15, 43);
            this.cbsavepwd.Name = "cbsavepwd";
            this.cbsavepwd.Size = new Size(456, 30);
            this.cbsavepwd.TabIndex = 3;
            this.cbsavepwd.Text = "Do you want to save the database password? (It will be saved encrypted in the settings file)\r\nIf you don't want to save it you will have to enter it every time you open Notes Keeper";
            this.cbsavepwd.UseVisualStyleBackColor = true;
            this.cbsavepwd.CheckedChanged += new EventHandler(this.cbsavepwd_CheckedChanged);
            this.applyB.Location = new Point(15, 79);
            this.applyB.Name = "applyB";
            this.applyB.Size = new Size(75, 23);
            this.applyB.TabIndex = 4;
            this.applyB.Text = "Apply";
            this.applyB.UseVisualStyleBackColor = true;
            this.applyB.Click += new EventHandler(this.applyB_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(96, 84);
            this.label2.Name = "label2";
            this.label2.Size = new Size(139, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Wrong password, try again..";
            this.label2.Visible = false;
            this.nopasswordB.Location = new Point(374, 79);
            this.nopasswordB.Name = "nopasswordB";
            this.nopasswordB.Size = new Size(101, 23);
            this.nopasswordB.TabIndex = 6;
            this.nopasswordB.Text = "has no password";
            this.nopasswordB.UseVisualStyleBackColor = true;
            this.nopasswordB.Click += new EventHandler(this.nopasswordB_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(487, 114);
            this.Controls.Add(this.nopasswordB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.applyB);
            this.Controls.Add(this.cbsavepwd);
            this.Controls.Add(this.showpwdB);
            this.Controls.Add(this.pwd_txt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "info";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
