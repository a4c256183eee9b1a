/*
 * Shows a licensing window that offers three choices: open a purchase page, activate with a key
 * received by email, or activate manually with an activation key plus a computer key. Checking a
 * radio button runs RadioCheck, which shows only the inputs that choice needs, and the OK button
 * (Button1) branches on the same selection. GlobalOne does the key checks and the activation. The
 * manual path also validates the key pair through a QlmLicense object called by late binding. Keys
 * are stored in the application settings, and the email-key path reports its outcome to the caller
 * through DialogResult.
 */
namespace LicenseManager
{
    using InteractiveStudios.QlmLicenseLib;
    using LicenseManager.My;
    using LicenseManager.My.Resources;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class Splash : Form
    {
        /// <summary>
        /// Container the designer pattern releases in Dispose when it has been created.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Each control field is reached only through its same-named property, whose setter also
        /// attaches event handlers where the form needs them.
        /// </summary>
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("ProductName")]
        private TextBox _ProductName;
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;
        [AccessedThroughProperty("RadioButton3")]
        private RadioButton _RadioButton3;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("LicenseKey")]
        private TextBox _LicenseKey;
        [AccessedThroughProperty("RadioButton4")]
        private RadioButton _RadioButton4;
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;
        [AccessedThroughProperty("Computerkey")]
        private TextBox _Computerkey;
        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;
        /// <summary>
        /// Thank-you text built in Splash_Load from the configured product name and then shown in
        /// the ProductName box.
        /// </summary>
        private string ptitle = "";
        private bool trialOver = false;

        public Splash()
        {
            // Load is subscribed before the controls exist, but it cannot fire until the form is
            // shown, so every control is in place by the time Splash_Load runs.
            base.Load += new EventHandler(this.Splash_Load);
            // Creates the controls and, through the property setters, wires the radio and button
            // handlers.
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base form is disposed even if releasing the
            // components throws.
            try
            {
                // Managed components are released only on an explicit Dispose, not when called
                // from a finalizer.
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout. Every control is created before any property is set, because setting
        /// RadioButton2.Checked can raise CheckedChanged, and RadioCheck then touches the other
        /// controls.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.GroupBox1 = new GroupBox();
            this.ProductName = new TextBox();
            this.RadioButton2 = new RadioButton();
            this.RadioButton3 = new RadioButton();
            this.TextBox1 = new TextBox();
            this.Button1 = new Button();
            this.PictureBox1 = new PictureBox();
            this.LicenseKey = new TextBox();
            this.RadioButton4 = new RadioButton();
            this.TextBox2 = new TextBox();
            this.TextBox4 = new TextBox();
            this.Computerkey = new TextBox();
            this.TextBox6 = new TextBox();
            this.Button2 = new Button();
            this.TextBox3 = new TextBox();
            this.GroupBox1.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            base.SuspendLayout();
            this.GroupBox1.BackColor = SystemColors.Control;
            this.GroupBox1.Controls.Add(this.ProductName);
            this.GroupBox1.Location = new Point(0x92, 2);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(0x1ad, 0x41);
            this.GroupBox1.TabIndex = 1;
            this.GroupBox1.TabStop = false;
            this.ProductName.BackColor = SystemColors.Control;
            this.ProductName.BorderStyle = BorderStyle.None;
            this.ProductName.Font = new Font("Microsoft Sans Serif", (float)9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ProductName.Location = new Point(6, 11);
            this.ProductName.Multiline = true;
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Size = new Size(0x193, 0x30);
            this.ProductName.TabIndex = 0;
            this.ProductName.Text = "text";
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Checked = true;
            this.RadioButton2.Location = new Point(0x92, 0x49);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new Size(0xe7, 0x11);
            this.RadioButton2.TabIndex = 4;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "I want to purchase a subscribtion  for a year";
            this.RadioButton2.UseVisualStyleBackColor = true;
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.Location = new Point(0x93, 0x60);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new Size(0xa9, 0x11);
            this.RadioButton3.TabIndex = 5;
            this.RadioButton3.Text = "I have recieved a key by email";
            this.RadioButton3.UseVisualStyleBackColor = true;
            this.TextBox1.BackColor = SystemColors.Control;
            this.TextBox1.BorderStyle = BorderStyle.None;
            this.TextBox1.Font = new Font("Microsoft Sans Serif", (float)8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBox1.Location = new Point(0x13d, 0x62);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new Size(0xdf, 0x12);
            this.TextBox1.TabIndex = 6;
            this.TextBox1.Text = "and want to activate the software  now.";
            this.Button1.Location = new Point(0x169, 170);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(0x4b, 0x17);
            this.Button1.TabIndex = 7;
            this.Button1.Text = "&OK";
            this.Button1.UseVisualStyleBackColor = true;
            this.PictureBox1.Image = Resources.biglogo;
            this.PictureBox1.Location = new Point(12, 12);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(120, 300);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.LicenseKey.Location = new Point(0xe4, 0x90);
            this.LicenseKey.Name = "LicenseKey";
            this.LicenseKey.Size = new Size(0x12d, 20);
            this.LicenseKey.TabIndex = 9;
            this.RadioButton4.AutoSize = true;
            this.RadioButton4.Location = new Point(0x92, 0x77);
            this.RadioButton4.Name = "RadioButton4";
            this.RadioButton4.Size = new Size(0x94, 0x11);
            this.RadioButton4.TabIndex = 10;
            this.RadioButton4.Text = "I have already purchased ";
            this.RadioButton4.UseVisualStyleBackColor = true;
            this.TextBox2.BackColor = SystemColors.Control;
            this.TextBox2.BorderStyle = BorderStyle.None;
            this.TextBox2.Font = new Font("Microsoft Sans Serif", (float)8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBox2.Location = new Point(0x123, 120);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.Size = new Size(0xdf, 0x12);
            this.TextBox2.TabIndex = 11;
            this.TextBox2.Text = "and want to manually activate it now.";
            this.TextBox4.BackColor = SystemColors.Control;
            this.TextBox4.BorderStyle = BorderStyle.None;
            this.TextBox4.Font = new Font("Microsoft Sans Serif", (float)8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBox4.Location = new Point(0x95, 0x92);
            this.TextBox4.Multiline = true;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.ReadOnly = true;
            this.TextBox4.Size = new Size(0x48, 0x12);
            this.TextBox4.TabIndex = 12;
            this.TextBox4.Text = "Activation Key:";
            this.Computerkey.BackColor = Color.White;
            this.Computerkey.Location = new Point(0xe4, 0xf1);
            this.Computerkey.Name = "Computerkey";
            this.Computerkey.Size = new Size(0x12d, 20);
            this.Computerkey.TabIndex = 15;
            this.Computerkey.Visible = false;
            this.TextBox6.BackColor = SystemColors.Control;
            this.TextBox6.BorderStyle = BorderStyle.None;
            this.TextBox6.Font = new Font("Microsoft Sans Serif", (float)8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBox6.Location = new Point(0x92, 0xf1);
            this.TextBox6.Multiline = true;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.ReadOnly = true;
            this.TextBox6.Size = new Size(0x4c, 0x12);
            this.TextBox6.TabIndex = 14;
            this.TextBox6.Text = "Computer Key:";
            this.TextBox6.Visible = false;
            this.Button2.Location = new Point(0x147, 0x115);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(0x6d, 0x17);
            this.Button2.TabIndex = 0x10;
            this.Button2.Text = "&Manually Activate";
            this.Button2.UseVisualStyleBackColor = true;
            this.TextBox3.BackColor = SystemColors.Control;
            this.TextBox3.BorderStyle = BorderStyle.None;
            this.TextBox3.Font = new Font("Microsoft Sans Serif", (float)8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBox3.Location = new Point(0x93, 0xc7);
            this.TextBox3.Multiline = true;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.ReadOnly = true;
            this.TextBox3.Size = new Size(380, 0x24);
            this.TextBox3.TabIndex = 0x11;
            this.TextBox3.Text = "After you send manally an email please insert the Computer Key into the following feild";
            this.TextBox3.Visible = false;
            this.AutoScaleDimensions = new SizeF((float)6f, (float)13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x24b, 0x13d);
            base.Controls.Add(this.TextBox3);
            base.Controls.Add(this.Button2);
            base.Controls.Add(this.Computerkey);
            base.Controls.Add(this.TextBox6);
            base.Controls.Add(this.TextBox4);
            base.Controls.Add(this.TextBox2);
            base.Controls.Add(this.RadioButton4);
            base.Controls.Add(this.LicenseKey);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.TextBox1);
            base.Controls.Add(this.RadioButton3);
            base.Controls.Add(this.RadioButton2);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.PictureBox1);
            base.Name = "Splash";
            this.Text = "Licensing";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._PictureBox1;
            }
            // The setters are synchronized, so two threads cannot swap the same control at once.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._PictureBox1 = value;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._GroupBox1 = value;
            }
        }

        internal virtual TextBox ProductName
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ProductName;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._ProductName = value;
            }
        }

        internal virtual RadioButton RadioButton2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // A fresh delegate to the same method on the same instance compares equal, so the
                // -= below removes the handler attached by an earlier assignment.
                EventHandler handler = new EventHandler(this.RadioButton2_CheckedChanged);
                // Detaching from the old control before replacing it stops a discarded radio
                // button from still calling RadioCheck.
                if (this._RadioButton2 != null)
                {
                    this._RadioButton2.CheckedChanged -= handler;
                }
                this._RadioButton2 = value;
                // Assigning null leaves the handler detached and attaches nothing new.
                if (this._RadioButton2 != null)
                {
                    this._RadioButton2.CheckedChanged += handler;
                }
            }
        }

        internal virtual RadioButton RadioButton3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Same rewiring as RadioButton2: the old control loses the handler and the new one
                // gains it.
                EventHandler handler = new EventHandler(this.RadioButton3_CheckedChanged);
                if (this._RadioButton3 != null)
                {
                    this._RadioButton3.CheckedChanged -= handler;
                }
                this._RadioButton3 = value;
                if (this._RadioButton3 != null)
                {
                    this._RadioButton3.CheckedChanged += handler;
                }
            }
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TextBox1 = value;
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Button1 is wired this way, so its Click reaches Button1_Click only because
                // InitializeComponent assigns the property and not the field.
                EventHandler handler = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual TextBox LicenseKey
        {
            [DebuggerNonUserCode]
            get
            {
                return this._LicenseKey;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._LicenseKey = value;
            }
        }

        internal virtual RadioButton RadioButton4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Rewires CheckedChanged to RadioCheck, so the manual-activation controls follow
                // this option.
                EventHandler handler = new EventHandler(this.RadioButton4_CheckedChanged);
                if (this._RadioButton4 != null)
                {
                    this._RadioButton4.CheckedChanged -= handler;
                }
                this._RadioButton4 = value;
                if (this._RadioButton4 != null)
                {
                    this._RadioButton4.CheckedChanged += handler;
                }
            }
        }

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TextBox2 = value;
            }
        }

        internal virtual TextBox TextBox4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TextBox4 = value;
            }
        }

        internal virtual TextBox Computerkey
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Computerkey;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Computerkey = value;
            }
        }

        internal virtual TextBox TextBox6
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox6;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox6 = value;
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // The Manually Activate button runs Button2_Click_1, the late-bound key-pair
                // validation.
                EventHandler handler = new EventHandler(this.Button2_Click_1);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= handler;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += handler;
                }
            }
        }

        internal virtual TextBox TextBox3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TextBox3 = value;
            }
        }

        /// <summary>
        /// Prepares the window when it is first shown. Any exception is recorded in the Visual
        /// Basic Err state, then cleared and ignored.
        /// </summary>
        private void Splash_Load(object sender, EventArgs e)
        {
            try
            {
                this.RadioButton2.Text = this.RadioButton2.Text + " " + MySettingsProperty.Settings.ProductName;
                this.RadioButton3.Text = this.RadioButton3.Text + " " + MySettingsProperty.Settings.ProductName;
                // All key inputs start hidden, which matches the default selection of
                // RadioButton2.
                this.TextBox3.Visible = false;
                this.TextBox6.Visible = false;
                this.Button2.Visible = false;
                this.Computerkey.Visible = false;
                this.LicenseKey.Visible = false;
                this.TextBox4.Visible = false;
                // The title is copied from the ProductName box before that box's text is replaced
                // below, so the window caption keeps the box's earlier text.
                this.Text = this.ProductName.Text;
                this.ptitle = "Thank you for subscribing to " + MySettingsProperty.Settings.ProductName + "\r\n with your help we can make this product even better and you will always have the newest features.";
                this.ProductName.Text = this.ptitle;
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                Exception expr = exception;
                ProjectData.ClearProjectError();
            }
        }

        private int checkCoputerkey()
        {
            int num = 0;
            try
            {
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                Exception expr = exception;
                ProjectData.ClearProjectError();
            }
            return num;
        }

        /// <summary>
        /// Acts on whichever of the three options is checked. Exceptions are recorded and cleared,
        /// so a failure leaves the form open and reports nothing.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RadioButton2.Checked)
                {
                    // Opens the purchase URL with the shell's default handler and leaves the form
                    // open.
                    Process.Start("https://license.vendor.example/purchase.asp?m=YOUR_MERCHANT_ID&u=YOUR_USER_ID");
                }
                else if (this.RadioButton3.Checked)
                {
                    // An empty key stops here with a prompt, so an empty key is never validated.
                    if (Operators.CompareString(this.LicenseKey.Text, "", false) == 0)
                    {
                        Interaction.MsgBox("Please insert your Activation Key from the email support.", MsgBoxStyle.OkOnly, null);
                        return;
                    }
                    else
                    {
                        int num = 0;
                        // A key already installed closes the form at once, without setting a
                        // DialogResult.
                        if (GlobalOne.KeyHasAlreadyInstalled(this.LicenseKey.Text))
                        {
                            this.Close();
                        }
                        else if (GlobalOne.ValidateLicense(this.LicenseKey.Text, ref num) == 0)
                        {
                            Interaction.MsgBox("Unknown License Key, please Contact Contoso by sending your contact info and activation number to support@vendor.example", MsgBoxStyle.OkOnly, null);
                        }
                        else
                        {
                            // The user-details dialog receives the key, and its result decides
                            // what this form returns.
                            Userinfo userinfo = new Userinfo();
                            userinfo.ActivationKeY = this.LicenseKey.Text;
                            // Subtracting DialogResult.OK turns OK, Cancel and Abort into 0, 1 and
                            // 2. Any other result matches no case, and the form stays open.
                            switch (userinfo.ShowDialog() - DialogResult.OK)
                            {
                                case 0:
                                    // OK from the details dialog becomes Yes for this form's
                                    // caller.
                                    this.DialogResult = DialogResult.Yes;
                                    this.Close();
                                    return;

                                case 1:
                                    // Cancel saves the current settings and reports Abort.
                                    MySettingsProperty.Settings.Save();
                                    this.DialogResult = DialogResult.Abort;
                                    this.Close();
                                    return;

                                case 2:
                                    this.DialogResult = DialogResult.Abort;
                                    // Abort clears the stored activation key before saving, so the
                                    // aborted key is not kept.
                                    MySettingsProperty.Settings.ActivationKey = "";
                                    MySettingsProperty.Settings.Save();
                                    this.Close();
                                    return;
                            }
                        }
                    }
                }
                else if (this.RadioButton4.Checked)
                {
                    // This uses the same installed-key check as the email path, so a known key
                    // just closes the form.
                    if (GlobalOne.KeyHasAlreadyInstalled(this.LicenseKey.Text))
                    {
                        this.Close();
                        return;
                    }
                    // These are the same controls RadioCheck shows for this option, and they are
                    // set again here before the information dialog opens modally.
                    this.TextBox3.Visible = true;
                    this.TextBox6.Visible = true;
                    this.Button2.Visible = true;
                    this.Computerkey.Visible = true;
                    new inforation().ShowDialog();
                }
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                Exception expr39 = exception;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Recomputes visibility from the current checked state alone, so it gives the same result
        /// however many times it runs. Switching options raises CheckedChanged on both the old and
        /// the new button, and both calls end in the same state.
        /// </summary>
        private void RadioCheck()
        {
            // Everything is hidden first, so RadioButton2, or no option checked, leaves all key
            // inputs hidden.
            this.TextBox3.Visible = false;
            this.TextBox6.Visible = false;
            this.Button2.Visible = false;
            this.Computerkey.Visible = false;
            this.LicenseKey.Visible = false;
            this.TextBox4.Visible = false;
            if (this.RadioButton3.Checked)
            {
                this.LicenseKey.Visible = true;
                this.TextBox4.Visible = true;
            }
            // Manual activation needs both keys, so it shows the activation-key row as well as the
            // computer-key controls and button.
            if (this.RadioButton4.Checked)
            {
                this.LicenseKey.Visible = true;
                this.TextBox4.Visible = true;
                this.TextBox3.Visible = true;
                this.TextBox6.Visible = true;
                this.Button2.Visible = true;
                this.Computerkey.Visible = true;
            }
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            RadioCheck();
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            RadioCheck();
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RadioCheck();
        }

        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            RadioCheck();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            new inforation().ShowDialog();
        }

        /// <summary>
        /// Validates the typed activation key against a computer key. If the key is installed and
        /// passes the checks, it stores both keys and activates.
        /// </summary>
        private void Button2_Click_1(object sender, EventArgs e)
        {
            int num = 0;
            object expression = null;
            string password = "";
            LicenseInfo info;
            string res = "";
            // The computer key is checked before the activation key, so if both are empty only the
            // first prompt appears.
            if (Operators.CompareString(this.Computerkey.Text, "", false) == 0)
            {
                Interaction.MsgBox("Please insert your License Key from the email support.", MsgBoxStyle.OkOnly, null);
            }
            else if (Operators.CompareString(this.LicenseKey.Text, "", false) == 0)
            {
                Interaction.MsgBox("Please insert your Activation Key from the email support.", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                expression = new QlmLicense();
                // The encryption key is set by late binding before defineProduct runs.
                NewLateBinding.LateSet(expression, null, "CommunicationEncryptionKey", new object[] { "YOUR_COMMUNICATION_ENCRYPTION_KEY" }, null, null);
                QlmLicense lic = (QlmLicense)expression;
                // defineProduct takes the instance by reference and may replace it, so expression
                // is reassigned from lic afterwards.
                GlobalOne.defineProduct(ref lic);
                expression = lic;
                // CopyBack marks which arguments may receive ByRef results. Index 2 is false
                // because the user-machine string is a computed value and has nothing to write
                // back to.
                bool[] CopyBack = new bool[] { true, true, false, true };
                // The stored computer key from settings is tried first. The third argument joins
                // user and machine names, for example "user-HOST".
                object[] Args = new object[] { this.LicenseKey.Text, MySettingsProperty.Settings.CumputerKey, Environment.UserName + "-" + Environment.MachineName, password };

                object validated = NewLateBinding.LateGet(expression, null, "ValidateMachineLicenseEx", Args, null, null, CopyBack);
                // After the late-bound call, each CopyBack flag shows whether that argument came
                // back by reference, and only those values are copied into the key box, the
                // setting and the password.
                if (CopyBack[0])
                {
                    this.LicenseKey.Text = Conversions.ToString(Args[0]);
                }
                if (CopyBack[1])
                {
                    MySettingsProperty.Settings.CumputerKey = Conversions.ToString(Args[1]);
                }
                if (CopyBack[3])
                {
                    password = Conversions.ToString(Args[3]);
                }

                // A true result from the stored computer key means the machine already validates,
                // so nothing else is done.
                if (Conversions.ToBoolean(validated))
                {
                    Interaction.MsgBox("Your software is already activated.", MsgBoxStyle.Information, null);
                }
                else if (!GlobalOne.KeyHasAlreadyInstalled(this.LicenseKey.Text))
                {
                }
                else
                {

                    // The second validation runs only when ValidateLicense returns 3. Any other
                    // value falls to the prompt at the end.
                    if (GlobalOne.ValidateLicense(this.LicenseKey.Text, ref num) == 3)
                    {
                        res = "";
                        info = new LicenseInfo();
                        info = new LicenseInfo();
                        CopyBack = new bool[] { true, true, false, true };
                        // This time the computer key typed by the user is used instead of the
                        // stored one.
                        Args = new object[] { this.LicenseKey.Text, this.Computerkey.Text, Environment.UserName + "-" + Environment.MachineName, password };

                        validated = NewLateBinding.LateGet(expression, null, "ValidateMachineLicenseEx", Args, null, null, CopyBack);
                        if (CopyBack[0])
                        {
                            this.LicenseKey.Text = Conversions.ToString(Args[0]);
                        }
                        if (CopyBack[1])
                        {
                            this.Computerkey.Text = Conversions.ToString(Args[1]);
                        }
                        if (CopyBack[3])
                        {
                            password = Conversions.ToString(Args[3]);
                        }

                        // A false result sends the outcome to ParseResults, and the form stays
                        // open.
                        if (Conversions.ToBoolean(Operators.NotObject(validated)))
                        {
                            Args = new object[] { res, info, password };
                            CopyBack = new bool[] { true, true, true };
                            // ParseResults fills res, info and password through ByRef arguments,
                            // which the flags below copy back.
                            NewLateBinding.LateGet(expression, null, "ParseResults", Args, null, null, CopyBack);
                            if (CopyBack[0])
                            {
                                res = Conversions.ToString(Args[0]);
                            }
                            if (CopyBack[1])
                            {
                                info = (LicenseInfo)Conversions.ChangeType(Args[1], typeof(LicenseInfo));
                            }
                            if (CopyBack[2])
                            {
                                password = Conversions.ToString(Args[2]);
                            }
                            // Shows the string that ParseResults copied back into password.
                            MessageBox.Show(password);
                            return;
                        }
                        // On success the typed keys are stored in settings before the key is
                        // registered and the software is activated, and then the form closes.
                        MySettingsProperty.Settings.CumputerKey = this.Computerkey.Text;
                        MySettingsProperty.Settings.ActivationKey = this.LicenseKey.Text;
                        GlobalOne.AddKey(this.LicenseKey.Text);
                        GlobalOne.ActivateSoftware(365);
                        this.Close();
                    }
                    else
                    {
                        Interaction.MsgBox("Please insert your activation Key from the email when you subscribed to the software.", MsgBoxStyle.OkOnly, null);
                    }
                }
            }
        }
    }
}
