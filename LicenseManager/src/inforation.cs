/*
 * A modal dialog that builds a manual-activation request. On load it fills a rich text box with
 * computer details, the stored activation key and a blank user-information form. The user can copy
 * that text to the clipboard or send it as a mailto link through the default mail handler, and
 * Close ends the dialog with OK. Button references are held in properties whose setters move the
 * Click handler to each new control, and InitializeComponent assigns those properties, which wires
 * the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using global::LicenseManager.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LicenseManager;

[DesignerGenerated]
public class inforation : Form
{
    /// <summary>
    /// Holds weak references to the instances, each added under a lock in the constructor; weak
    /// references do not keep closed forms alive.
    /// </summary>
    private static List<WeakReference> __ENCList = new List<WeakReference>();

    private IContainer components;

    [AccessedThroughProperty("OK_Button")] private Button _OK_Button;

    [AccessedThroughProperty("PictureBox1")]
    private PictureBox _PictureBox1;

    [AccessedThroughProperty("Info")] private RichTextBox _Info;

    [AccessedThroughProperty("myTitle")] private TextBox _myTitle;

    [AccessedThroughProperty("Button1")] private Button _Button1;

    [AccessedThroughProperty("Button2")] private Button _Button2;

    [DebuggerNonUserCode]
    public inforation()
    {
        // Load is subscribed before InitializeComponent, so inforation_Load runs before the form
        // is first shown and fills Info.
        Load += inforation_Load;
        var obj = __ENCList;
        lock (obj)
        {
            __ENCList.Add(new WeakReference(this));
        }

        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        // Releases the designer container only on an explicit dispose; the finally block makes the
        // base Form dispose even if that throws.
        try
        {
            if (disposing && components != null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        OK_Button = new Button();
        PictureBox1 = new PictureBox();
        Info = new RichTextBox();
        myTitle = new TextBox();
        Button1 = new Button();
        Button2 = new Button();
        ((ISupportInitialize)PictureBox1).BeginInit();
        SuspendLayout();
        OK_Button.Anchor = AnchorStyles.None;
        var oK_Button = OK_Button;
        var location = new Point(151, 263);
        oK_Button.Location = location;
        OK_Button.Name = "OK_Button";
        var oK_Button2 = OK_Button;
        var size = new Size(67, 23);
        oK_Button2.Size = size;
        OK_Button.TabIndex = 0;
        OK_Button.Text = "Close";
        PictureBox1.Image = Resources.biglogo;
        var pictureBox = PictureBox1;
        location = new Point(12, 3);
        pictureBox.Location = location;
        PictureBox1.Name = "PictureBox1";
        var pictureBox2 = PictureBox1;
        size = new Size(120, 300);
        pictureBox2.Size = size;
        PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
        PictureBox1.TabIndex = 31;
        PictureBox1.TabStop = false;
        var info = Info;
        location = new Point(151, 94);
        info.Location = location;
        Info.Name = "Info";
        var info2 = Info;
        size = new Size(256, 163);
        info2.Size = size;
        Info.TabIndex = 32;
        Info.Text = "";
        myTitle.BackColor = SystemColors.Control;
        myTitle.BorderStyle = BorderStyle.None;
        myTitle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        var textBox = myTitle;
        location = new Point(151, 12);
        textBox.Location = location;
        myTitle.Multiline = true;
        myTitle.Name = "myTitle";
        myTitle.ReadOnly = true;
        var textBox2 = myTitle;
        size = new Size(256, 72);
        textBox2.Size = size;
        myTitle.TabIndex = 33;
        myTitle.Text =
            "Please copy the following text and send it to \r\nsupport@brightline.example and we will send you the activation key.\r\nThere is 60 days to left activate, so you can easly use the software.";
        var button = Button1;
        location = new Point(303, 263);
        button.Location = location;
        Button1.Name = "Button1";
        var button2 = Button1;
        size = new Size(104, 23);
        button2.Size = size;
        Button1.TabIndex = 1;
        Button1.Text = "Copy to Clipboard";
        Button1.UseVisualStyleBackColor = true;
        var button3 = Button2;
        location = new Point(224, 263);
        button3.Location = location;
        Button2.Name = "Button2";
        var button4 = Button2;
        size = new Size(73, 23);
        button4.Size = size;
        Button2.TabIndex = 34;
        Button2.Text = "Email";
        Button2.UseVisualStyleBackColor = true;
        var inforation = this;
        var sizeF = new SizeF(6f, 13f);
        inforation.AutoScaleDimensions = sizeF;
        AutoScaleMode = AutoScaleMode.Font;
        var inforation2 = this;
        size = new Size(435, 315);
        inforation2.ClientSize = size;
        Controls.Add(Button2);
        Controls.Add(OK_Button);
        Controls.Add(myTitle);
        Controls.Add(Button1);
        Controls.Add(Info);
        Controls.Add(PictureBox1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "inforation";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "information";
        ((ISupportInitialize)PictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual Button OK_Button
    {
        [DebuggerNonUserCode] get => _OK_Button;
        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode]
        set
        {
            // Detaching from the old button before attaching to the new one leaves a single Click
            // handler, even when the same button is assigned twice.
            EventHandler value2 = OK_Button_Click;
            if (_OK_Button != null) _OK_Button.Click -= value2;

            _OK_Button = value;
            if (_OK_Button != null) _OK_Button.Click += value2;
        }
    }

    internal virtual PictureBox PictureBox1
    {
        [DebuggerNonUserCode] get => _PictureBox1;
        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode]
        set => _PictureBox1 = value;
    }

    internal virtual RichTextBox Info
    {
        [DebuggerNonUserCode] get => _Info;
        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode]
        set => _Info = value;
    }

    internal virtual TextBox myTitle
    {
        [DebuggerNonUserCode] get => _myTitle;
        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode]
        set => _myTitle = value;
    }

    internal virtual Button Button1
    {
        [DebuggerNonUserCode] get => _Button1;
        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode]
        set
        {
            EventHandler value2 = Button1_Click;
            if (_Button1 != null) _Button1.Click -= value2;

            _Button1 = value;
            if (_Button1 != null) _Button1.Click += value2;
        }
    }

    internal virtual Button Button2
    {
        [DebuggerNonUserCode] get => _Button2;
        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode]
        set
        {
            EventHandler value2 = Button2_Click;
            if (_Button2 != null) _Button2.Click -= value2;

            _Button2 = value;
            if (_Button2 != null) _Button2.Click += value2;
        }
    }

    private void OK_Button_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void Cancel_Button_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void inforation_Load(object sender, EventArgs e)
    {
        var info2 = Info;
        info2.Text = info2.Text + "Thank you for subscribtion of Brightline ms project 2007 Addin. \r\n";
        var info = Info;
        info.Text =
            info.Text +
            "(IMPORTANT) You must also fill the information below Indicated with (User Information).\r\n";
        // Plain assignment replaces whatever Info holds, so the text built below starts with this
        // header.
        Info.Text = "------Computer Information -----------\r\n";
        var test = Info;
        var text = test.Text;
        var userName = Environment.UserName;
        var machineName = Environment.MachineName;
        // The identifier joins the user and machine names with a hyphen; for example, user u1 on
        // machine M1 gives u1-M1.
        test.Text = text + "Computer Identifier:" + userName + "-" + machineName + "\r\n";
        var info3 = Info;
        info3.Text = info3.Text + "Computer Name:" + Environment.MachineName + "\r\n";
        var info4 = Info;
        // Reads the stored activation key directly from settings.
        info4.Text = info4.Text + "License Number:" + My.MySettingsProperty.Settings.ActivationKey + "\r\n";
        var info5 = Info;
        info5.Text = info5.Text + "\r\n";
        var info6 = Info;
        info6.Text = info6.Text + "\r\n";
        var info7 = Info;
        info7.Text = info7.Text + "\r\n";
        var info8 = Info;
        info8.Text = info8.Text + "\r\n";
        var info9 = Info;
        // The blank lines and the underscore fields form a template that the user fills in before
        // sending.
        info9.Text = info9.Text + "--------  User Information-----------\r\n";
        var info10 = Info;
        info10.Text = info10.Text + "Full Name:__________________\r\n";
        var info11 = Info;
        info11.Text = info11.Text + "Company Name:_______________\r\n";
        var info12 = Info;
        info12.Text = info12.Text + "Full Address:_______________\r\n";
        var info13 = Info;
        info13.Text = info13.Text + "Phone:_______________\r\n";
        var info14 = Info;
        info14.Text = info14.Text + "Country:_______________\r\n";
        var info15 = Info;
        info15.Text = info15.Text + "--------------------------------------------\r\n";
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            // Clipboard failures are swallowed, so a failed copy has no visible effect.
            var data = Info.Text;
            Clipboard.SetDataObject(data);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }

    private void Button2_Click(object sender, EventArgs e)
    {
        try
        {
            // Each CRLF in Info is replaced with <br> before the text becomes the mailto body.
            var fileName = "mailto:Support@brightline.example?subject=Want to manually Activate &body=" +
                           Info.Text.Replace("\r\n", "<br>");
            var process = new Process();
            process.StartInfo.FileName = fileName;
            // UseShellExecute hands the mailto URI to the system's registered handler instead of
            // starting it as a program.
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.RedirectStandardOutput = false;
            process.Start();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // If no handler opens, the user is told to copy the text and mail it by hand.
            Interaction.MsgBox(
                "Cannot open your email program. Please Copy the text and send it manually to support@brightline.example",
                MsgBoxStyle.Exclamation);
            ProjectData.ClearProjectError();
        }
    }
}
