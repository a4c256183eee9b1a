/*
 * Shows a fixed-size registration dialog that collects a user's contact details and, on OK,
 * registers that user with a license server through the QlmLicense library. Before the form is
 * shown, the caller must put country XML into XMLData, because the Load handler builds the country
 * list from it and then refills every field from the saved application settings. The OK button
 * stays disabled until the agreement box is ticked. A click on OK checks the fields in a fixed
 * order, copies them into the settings, saves them, and then runs CreateActivationKey,
 * ActivateTheKey and AddUser, whose 0/1 result becomes DialogResult Yes or Retry for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Xml;
using System.Runtime.CompilerServices;

namespace LicenseManager
{
    /// <summary>
    /// Dialog form whose controls are built in InitializeComponent. Every control is reached
    /// through a synchronized property, and properties whose setters wire events keep their
    /// handlers attached to whichever control is currently assigned.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Userinfo : Form
    {
        /// <summary>
        /// Holds the QlmLicense instance built by the most recent CreateActivationKey call. It is
        /// replaced on every attempt and stays null until the first OK submission reaches that
        /// point.
        /// </summary>
        internal InteractiveStudios.QlmLicenseLib.QlmLicense license;
        /// <summary>
        /// Starts as an empty string from the constructor and is overwritten with a fixed literal
        /// by ActivateTheKey before registration runs.
        /// </summary>
        internal string ActivationKeY;
        /// <summary>
        /// Country list XML read by Userinfo_Load. It is expected to hold country elements under a
        /// NewDataSet root, each with a name child whose text becomes one entry in the land combo
        /// box.
        /// </summary>
        internal string XMLData;
        internal string Apllicationpath;
        /// <summary>
        /// Container released by Dispose when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// AccessedThroughProperty records that this backing field is reached through the OK_Button
        /// property. Every control field below follows the same field-plus-property pattern.
        /// </summary>
        [AccessedThroughProperty("OK_Button")]
        private Button _OK_Button;

        /// <summary>
        /// Both accessors are synchronized on the form instance. The setter moves the Click handler
        /// from the old button to the new one, so reassigning the control never leaves
        /// OK_Button_Click firing from a stale button.
        /// </summary>
        internal virtual Button OK_Button
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OK_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method on the same instance compares equal to the
                // one added earlier, so the -= below removes the existing subscription even though
                // it is a separate object.
                EventHandler eventHandler = new EventHandler(OK_Button_Click);
                if (_OK_Button != null)
                {
                    // Detach from the previous button first, so that the button and the form do
                    // not stay linked after the swap.
                    _OK_Button.Click -= eventHandler;
                }

                _OK_Button = value;
                if (_OK_Button != null)
                {
                    // Attach only when the new value is non-null; assigning null simply clears the
                    // field with no handler left anywhere.
                    _OK_Button.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("Cancel_Button")]
        private Button _Cancel_Button;

        /// <summary>
        /// Same rewiring pattern as OK_Button, here for Cancel_Button_Click. The designer also
        /// gives this button DialogResult.Cancel.
        /// </summary>
        internal virtual Button Cancel_Button
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Cancel_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Cancel_Button_Click);
                if (_Cancel_Button != null)
                {
                    _Cancel_Button.Click -= eventHandler;
                }

                _Cancel_Button = value;
                if (_Cancel_Button != null)
                {
                    _Cancel_Button.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("FirstName")]
        private TextBox _FirstName;

        /// <summary>
        /// The setter wires TextChanged to TextBox1_TextChanged on each assignment, using the same
        /// detach/attach steps as the button properties.
        /// </summary>
        internal virtual TextBox FirstName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _FirstName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(TextBox1_TextChanged);
                if (_FirstName != null)
                {
                    _FirstName.TextChanged -= eventHandler;
                }

                _FirstName = value;
                if (_FirstName != null)
                {
                    _FirstName.TextChanged += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        /// <summary>
        /// Properties without an event just store the control. The synchronized attribute still
        /// locks on the form instance for each get and set.
        /// </summary>
        internal virtual Label Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        [AccessedThroughProperty("Last")]
        private Label _Last;

        internal virtual Label Last
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Last;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Last = value;
            }
        }

        [AccessedThroughProperty("lastname")]
        private TextBox _lastname;

        internal virtual TextBox lastname
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lastname;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lastname = value;
            }
        }

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        internal virtual Label Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        [AccessedThroughProperty("email")]
        private TextBox _email;

        internal virtual TextBox email
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _email;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _email = value;
            }
        }

        [AccessedThroughProperty("company")]
        private TextBox _company;

        internal virtual TextBox company
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _company;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _company = value;
            }
        }

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        internal virtual Label Label3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        internal virtual Label Label4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        [AccessedThroughProperty("Wishnews")]
        private CheckBox _Wishnews;

        internal virtual CheckBox Wishnews
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Wishnews;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Wishnews = value;
            }
        }

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        internal virtual Label Label7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        [AccessedThroughProperty("phone")]
        private TextBox _phone;

        internal virtual TextBox phone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _phone;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _phone = value;
            }
        }

        [AccessedThroughProperty("Label8")]
        private Label _Label8;

        internal virtual Label Label8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        [AccessedThroughProperty("adress")]
        private TextBox _adress;

        internal virtual TextBox adress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _adress;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _adress = value;
            }
        }

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        internal virtual Label Label9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        [AccessedThroughProperty("address1")]
        private TextBox _address1;

        internal virtual TextBox address1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _address1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _address1 = value;
            }
        }

        [AccessedThroughProperty("Label10")]
        private Label _Label10;

        internal virtual Label Label10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        [AccessedThroughProperty("City")]
        private TextBox _City;

        internal virtual TextBox City
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _City;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _City = value;
            }
        }

        [AccessedThroughProperty("Label11")]
        private Label _Label11;

        internal virtual Label Label11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        [AccessedThroughProperty("State")]
        private TextBox _State;

        internal virtual TextBox State
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _State;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _State = value;
            }
        }

        [AccessedThroughProperty("Label12")]
        private Label _Label12;

        internal virtual Label Label12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        [AccessedThroughProperty("Zip")]
        private TextBox _Zip;

        internal virtual TextBox Zip
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Zip;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Zip = value;
            }
        }

        [AccessedThroughProperty("Label13")]
        private Label _Label13;

        internal virtual Label Label13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        internal virtual Label Label5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        internal virtual Label Label6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        [AccessedThroughProperty("Label14")]
        private Label _Label14;

        internal virtual Label Label14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        [AccessedThroughProperty("Label15")]
        private Label _Label15;

        internal virtual Label Label15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        [AccessedThroughProperty("Label16")]
        private Label _Label16;

        internal virtual Label Label16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        [AccessedThroughProperty("Label17")]
        private Label _Label17;

        internal virtual Label Label17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label17 = value;
            }
        }

        [AccessedThroughProperty("Heard")]
        private ComboBox _Heard;

        /// <summary>
        /// Source choice. The designer puts "Select" at index 0, which OK_Button_Click treats as no
        /// answer, and the chosen item is joined with the Other text when registering.
        /// </summary>
        internal virtual ComboBox Heard
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Heard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Heard = value;
            }
        }

        [AccessedThroughProperty("Label18")]
        private Label _Label18;

        internal virtual Label Label18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        [AccessedThroughProperty("Label19")]
        private Label _Label19;

        internal virtual Label Label19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label19 = value;
            }
        }

        [AccessedThroughProperty("Other")]
        private TextBox _Other;

        internal virtual TextBox Other
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Other;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Other = value;
            }
        }

        [AccessedThroughProperty("Label20")]
        private Label _Label20;

        internal virtual Label Label20
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label20 = value;
            }
        }

        [AccessedThroughProperty("land")]
        private ComboBox _land;

        /// <summary>
        /// Country choice. It starts empty and is filled in Userinfo_Load, where "Select a Country"
        /// is inserted at index 0 ahead of the names read from XMLData.
        /// </summary>
        internal virtual ComboBox land
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _land;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _land = value;
            }
        }

        [AccessedThroughProperty("Usage")]
        private ComboBox _Usage;

        /// <summary>
        /// Usage choice, with a "Select" placeholder at index 0. Its SelectedIndex is persisted in
        /// the settings, so the saved index assumes the designer item order does not change.
        /// </summary>
        internal virtual ComboBox Usage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Usage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Usage = value;
            }
        }

        [AccessedThroughProperty("Label21")]
        private Label _Label21;

        internal virtual Label Label21
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label21 = value;
            }
        }

        [AccessedThroughProperty("Label22")]
        private Label _Label22;

        internal virtual Label Label22
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label22 = value;
            }
        }

        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;

        internal virtual PictureBox PictureBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PictureBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox2 = value;
            }
        }

        [AccessedThroughProperty("Label23")]
        private Label _Label23;

        internal virtual Label Label23
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label23 = value;
            }
        }

        [AccessedThroughProperty("cbxRole")]
        private ComboBox _cbxRole;

        /// <summary>
        /// Title choice, with a "Select" placeholder at index 0. Its text is combined with Usage as
        /// "Role-Usage" when the user is registered.
        /// </summary>
        internal virtual ComboBox cbxRole
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cbxRole;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbxRole = value;
            }
        }

        [AccessedThroughProperty("Label24")]
        private Label _Label24;

        internal virtual Label Label24
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label24 = value;
            }
        }

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        /// <summary>
        /// The setter wires Click to Button1_Click, which opens the privacy statement document.
        /// </summary>
        internal virtual Button Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("agreement")]
        private CheckBox _agreement;

        /// <summary>
        /// The setter wires CheckedChanged to agreement_CheckedChanged, which is the only shown
        /// code that enables the OK button.
        /// </summary>
        internal virtual CheckBox agreement
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _agreement;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(agreement_CheckedChanged);
                if (_agreement != null)
                {
                    _agreement.CheckedChanged -= eventHandler;
                }

                _agreement = value;
                if (_agreement != null)
                {
                    _agreement.CheckedChanged += eventHandler;
                }
            }
        }

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        /// <summary>
        /// The setter wires Click to Button2_Click, which opens the license agreement document.
        /// </summary>
        internal virtual Button Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        #region "Code"
        /// <summary>
        /// Subscribes the Load handler, gives the three string fields non-null starting values, and
        /// then builds the controls.
        /// </summary>
        public Userinfo()
        {
            this.Load += this.Userinfo_Load;
            ActivationKeY = "";
            XMLData = "";
            Apllicationpath = "";
            // InitializeComponent assigns every control through its property, so the Click,
            // TextChanged and CheckedChanged handlers are attached during this call.
            InitializeComponent();
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// and the base Form cleanup runs even if that throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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


        /// <summary>
        /// Builds and lays out all controls. OK starts disabled and agreement starts unchecked, so
        /// the user cannot submit until they accept. Each combo box filled here starts with
        /// "Select" at index 0. Layout is suspended while controls are added and resumed at the
        /// end, and BeginInit/EndInit bracket the setup of the two picture boxes.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Userinfo));
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.FirstName = new TextBox();
            this.Label1 = new Label();
            this.Last = new Label();
            this.lastname = new TextBox();
            this.Label2 = new Label();
            this.email = new TextBox();
            this.company = new TextBox();
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.Wishnews = new CheckBox();
            this.Label7 = new Label();
            this.phone = new TextBox();
            this.Label8 = new Label();
            this.adress = new TextBox();
            this.Label9 = new Label();
            this.address1 = new TextBox();
            this.Label10 = new Label();
            this.City = new TextBox();
            this.Label11 = new Label();
            this.State = new TextBox();
            this.Label12 = new Label();
            this.Zip = new TextBox();
            this.Label13 = new Label();
            this.PictureBox1 = new PictureBox();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.Label14 = new Label();
            this.Label15 = new Label();
            this.Label16 = new Label();
            this.Label17 = new Label();
            this.Heard = new ComboBox();
            this.Label18 = new Label();
            this.Label19 = new Label();
            this.Other = new TextBox();
            this.Label20 = new Label();
            this.land = new ComboBox();
            this.Usage = new ComboBox();
            this.Label21 = new Label();
            this.Label22 = new Label();
            this.PictureBox2 = new PictureBox();
            this.Label23 = new Label();
            this.cbxRole = new ComboBox();
            this.Label24 = new Label();
            this.Button1 = new Button();
            this.agreement = new CheckBox();
            this.Button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = (AnchorStyles)(AnchorStyles.None);
            this.OK_Button.Enabled = false;
            this.OK_Button.Location = new Point(49, 469);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(63, 23);
            this.OK_Button.TabIndex = 16;
            this.OK_Button.Text = "OK";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = (AnchorStyles)(AnchorStyles.None);
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(118, 469);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(63, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            // 
            // FirstName
            // 
            this.FirstName.Location = new Point(226, 28);
            this.FirstName.Name = "FirstName";
            this.FirstName.Size = new Size(168, 20);
            this.FirstName.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(179, 30);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(35, 13);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "Name";
            // 
            // Last
            // 
            this.Last.AutoSize = true;
            this.Last.Location = new Point(156, 59);
            this.Last.Name = "Last";
            this.Last.Size = new Size(58, 13);
            this.Last.TabIndex = 4;
            this.Last.Text = "Last Name";
            // 
            // lastname
            // 
            this.lastname.Location = new Point(226, 52);
            this.lastname.Name = "lastname";
            this.lastname.Size = new Size(168, 20);
            this.lastname.TabIndex = 2;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(182, 85);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(32, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Email";
            // 
            // email
            // 
            this.email.Location = new Point(226, 78);
            this.email.Name = "email";
            this.email.Size = new Size(168, 20);
            this.email.TabIndex = 3;
            // 
            // company
            // 
            this.company.Location = new Point(226, 102);
            this.company.Name = "company";
            this.company.Size = new Size(168, 20);
            this.company.TabIndex = 4;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(163, 109);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(51, 13);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "Company";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label4.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label4.Location = new Point(400, 84);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(14, 16);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "*";
            // 
            // Wishnews
            // 
            this.Wishnews.AutoSize = true;
            this.Wishnews.Checked = true;
            this.Wishnews.CheckState = CheckState.Checked;
            this.Wishnews.Location = new Point(104, 423);
            this.Wishnews.Name = "Wishnews";
            this.Wishnews.Size = new Size(204, 17);
            this.Wishnews.TabIndex = 15;
            this.Wishnews.Text = "Do you wish to recieve product news ";
            this.Wishnews.UseVisualStyleBackColor = true;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(176, 132);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(38, 13);
            this.Label7.TabIndex = 16;
            this.Label7.Text = "Phone";
            // 
            // phone
            // 
            this.phone.Location = new Point(226, 125);
            this.phone.Name = "phone";
            this.phone.Size = new Size(168, 20);
            this.phone.TabIndex = 5;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(163, 151);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(45, 13);
            this.Label8.TabIndex = 19;
            this.Label8.Text = "Address";
            // 
            // adress
            // 
            this.adress.Location = new Point(226, 151);
            this.adress.Name = "adress";
            this.adress.Size = new Size(168, 20);
            this.adress.TabIndex = 6;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new Point(163, 175);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(54, 13);
            this.Label9.TabIndex = 21;
            this.Label9.Text = "Address 1";
            // 
            // address1
            // 
            this.address1.Location = new Point(226, 175);
            this.address1.Name = "address1";
            this.address1.Size = new Size(168, 20);
            this.address1.TabIndex = 7;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(163, 197);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(24, 13);
            this.Label10.TabIndex = 23;
            this.Label10.Text = "City";
            // 
            // City
            // 
            this.City.Location = new Point(226, 197);
            this.City.Name = "City";
            this.City.Size = new Size(66, 20);
            this.City.TabIndex = 8;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new Point(163, 221);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(32, 13);
            this.Label11.TabIndex = 25;
            this.Label11.Text = "State";
            // 
            // State
            // 
            this.State.Location = new Point(226, 221);
            this.State.Name = "State";
            this.State.Size = new Size(66, 20);
            this.State.TabIndex = 9;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new Point(163, 244);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(50, 13);
            this.Label12.TabIndex = 27;
            this.Label12.Text = "Zip Code";
            // 
            // Zip
            // 
            this.Zip.Location = new Point(226, 244);
            this.Zip.Name = "Zip";
            this.Zip.Size = new Size(66, 20);
            this.Zip.TabIndex = 10;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new Point(163, 304);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(43, 13);
            this.Label13.TabIndex = 29;
            this.Label13.Text = "Country";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = (Image)LicenseManager.My.Resources.Resources.biglogo;
            this.PictureBox1.Location = new Point(12, 117);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(120, 300);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 30;
            this.PictureBox1.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label5.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label5.Location = new Point(400, 106);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(14, 16);
            this.Label5.TabIndex = 31;
            this.Label5.Text = "*";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label6.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label6.Location = new Point(223, 9);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(84, 13);
            this.Label6.TabIndex = 32;
            this.Label6.Text = "* Required fields";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label14.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label14.Location = new Point(400, 27);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(14, 16);
            this.Label14.TabIndex = 33;
            this.Label14.Text = "*";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label15.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label15.Location = new Point(400, 308);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(14, 16);
            this.Label15.TabIndex = 34;
            this.Label15.Text = "*";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label16.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label16.Location = new Point(293, 202);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(14, 16);
            this.Label16.TabIndex = 35;
            this.Label16.Text = "*";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label17.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label17.Location = new Point(293, 245);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(14, 16);
            this.Label17.TabIndex = 36;
            this.Label17.Text = "*";
            // 
            // Heard
            // 
            this.Heard.FormattingEnabled = true;
            this.Heard.Items.AddRange(new object[] { "Select", "A friend", "Google", "Download.com", "Yahoo", "Msn", "Live", "EPM Sites", "Microsoft", "Other" });
            this.Heard.Location = new Point(226, 372);
            this.Heard.Name = "Heard";
            this.Heard.Size = new Size(168, 21);
            this.Heard.TabIndex = 14;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new Point(163, 356);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(137, 13);
            this.Label18.TabIndex = 38;
            this.Label18.Text = "Where did you hear from us";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label19.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label19.Location = new Point(400, 372);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(14, 16);
            this.Label19.TabIndex = 40;
            this.Label19.Text = "*";
            // 
            // Other
            // 
            this.Other.AccessibleRole = AccessibleRole.RowHeader;
            this.Other.Location = new Point(226, 397);
            this.Other.Name = "Other";
            this.Other.Size = new Size(168, 20);
            this.Other.TabIndex = 41;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new Point(174, 400);
            this.Label20.Name = "Label20";
            this.Label20.Size = new Size(33, 13);
            this.Label20.TabIndex = 42;
            this.Label20.Text = "Other";
            // 
            // land
            // 
            this.land.FormattingEnabled = true;
            this.land.Location = new Point(226, 304);
            this.land.Name = "land";
            this.land.Size = new Size(168, 21);
            this.land.TabIndex = 12;
            // 
            // Usage
            // 
            this.Usage.FormattingEnabled = true;
            this.Usage.Items.AddRange(new object[] { "Select", "Ms Projectviewer", "Project planner", "Both" });
            this.Usage.Location = new Point(226, 331);
            this.Usage.Name = "Usage";
            this.Usage.Size = new Size(168, 21);
            this.Usage.TabIndex = 13;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label21.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label21.Location = new Point(400, 336);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(14, 16);
            this.Label21.TabIndex = 45;
            this.Label21.Text = "*";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new Point(170, 331);
            this.Label22.Name = "Label22";
            this.Label22.Size = new Size(38, 13);
            this.Label22.TabIndex = 46;
            this.Label22.Text = "Usage";
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            this.PictureBox2.Location = new Point(45, 60);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new Size(48, 50);
            this.PictureBox2.TabIndex = 47;
            this.PictureBox2.TabStop = false;
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Location = new Point(161, 275);
            this.Label23.Name = "Label23";
            this.Label23.Size = new Size(52, 13);
            this.Label23.TabIndex = 48;
            this.Label23.Text = "Your Title";
            // 
            // cbxRole
            // 
            this.cbxRole.FormattingEnabled = true;
            this.cbxRole.Items.AddRange(new object[] { "Select", "CEO", "Project Manager", "Assistant to Project Manager", "Project member", "Other" });
            this.cbxRole.Location = new Point(226, 275);
            this.cbxRole.Name = "cbxRole";
            this.cbxRole.Size = new Size(168, 21);
            this.cbxRole.TabIndex = 49;
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label24.ForeColor = Color.FromArgb(192, 0, 0);
            this.Label24.Location = new Point(400, 279);
            this.Label24.Name = "Label24";
            this.Label24.Size = new Size(14, 16);
            this.Label24.TabIndex = 50;
            this.Label24.Text = "*";
            // 
            // Button1
            // 
            this.Button1.Anchor = (AnchorStyles)(AnchorStyles.None);
            this.Button1.Location = new Point(187, 469);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(105, 23);
            this.Button1.TabIndex = 17;
            this.Button1.Text = "Privacy Statement";
            // 
            // agreement
            // 
            this.agreement.AutoSize = true;
            this.agreement.Location = new Point(104, 446);
            this.agreement.Name = "agreement";
            this.agreement.Size = new Size(310, 17);
            this.agreement.TabIndex = 51;
            this.agreement.Text = "I read & accept the Privacy Statment and License agreement ";
            this.agreement.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Anchor = (AnchorStyles)(AnchorStyles.None);
            this.Button2.Location = new Point(294, 469);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(116, 23);
            this.Button2.TabIndex = 52;
            this.Button2.Text = "License Agreement";
            // 
            // Userinfo
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(412, 493);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.agreement);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.cbxRole);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Label24);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.Usage);
            this.Controls.Add(this.land);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.Other);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Heard);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Zip);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.State);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.City);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.address1);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.adress);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.phone);
            this.Controls.Add(this.Wishnews);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.company);
            this.Controls.Add(this.email);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Last);
            this.Controls.Add(this.lastname);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.FirstName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Userinfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Please Fill the form Below";
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns 0 when registration succeeds and 1 otherwise. It builds a fresh license object,
        /// configures it, and hands it to ActivateTheKey together with the duration passed in by
        /// OK_Button_Click.
        /// </summary>
        private int CreateActivationKey(int Duration)
        {
            int functionReturnValue = 0;
            try
            {
                // Stores the new instance in the field, so a later attempt replaces the object
                // from an earlier failed one.
                license = new InteractiveStudios.QlmLicenseLib.QlmLicense();
                // The communication key is set before defineProduct and before any server call, so
                // every later request from this object uses it.
                license.CommunicationEncryptionKey = "{COMMUNICATION-ENCRYPTION-KEY}";
                // The license is passed by ref, so the call may configure the object or replace
                // it. Whatever it leaves in the field is the object passed on below.
                GlobalOne.defineProduct(ref license);
                functionReturnValue = ActivateTheKey(license, Duration);
            }
            catch (Exception)
            {
                // Any exception during construction, configuration or activation becomes the
                // failure code 1 instead of escaping to the click handler.
                functionReturnValue = 1;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Sets the activation key text, stores and saves the server URL, and then registers the
        /// user. It returns 0 only when AddUser returns 0; every other outcome, including
        /// exceptions, gives 1. The license parameter hides the field of the same name.
        /// </summary>
        internal int ActivateTheKey(InteractiveStudios.QlmLicenseLib.QlmLicense license, int Duration)
        {
            int functionReturnValue;
            try
            {
                ActivationKeY = "XXXXX-XXXXX-XXXXX-XXXXX-XXXXX-XXXXX";
                // The URL is written and saved before AddUser runs, because AddUser reads the
                // server address back from the settings rather than taking a parameter.
                LicenseManager.My.MySettingsProperty.Settings.QLMURL = "http://license.vendor.example/";
                LicenseManager.My.MySettingsProperty.Settings.Save();
                
                if (AddUser(license) == 0)
                {
                    return 0;
                }
                
                // Reached when AddUser reports failure; AddUser has already shown the server
                // message by this point.
                functionReturnValue = 1;
            }
            catch (Exception)
            {
                // An exception from AddUser, such as one thrown by the library call itself, also
                // maps to 1.
                functionReturnValue = 1;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Sends the form's values to the license server, records the company as the licensee, and
        /// interprets the reply. It returns 0 when the reply parses successfully and 1 otherwise.
        /// It reads SelectedItem from the combo boxes, so it depends on the selections that
        /// OK_Button_Click checked.
        /// </summary>
        internal int AddUser(InteractiveStudios.QlmLicenseLib.QlmLicense license)
        {
            InteractiveStudios.QlmLicenseLib.LicenseInfo lic;
            string msg;
            string xml = "";
            // Several values are joined before sending. For example, first name "Ann" and last
            // name "Lee" become "Ann Lee"; title "CEO" with usage "Both" becomes "CEO-Both";
            // source "Other" with Other text "forum" becomes "Other-forum". The server reply comes
            // back through the ref xml argument.
            license.AddUser(LicenseManager.My.MySettingsProperty.Settings.QLMURL, FirstName.Text + " " + lastname.Text, email.Text, phone.Text, phone.Text, phone.Text, company.Text, adress.Text, address1.Text, City.Text, State.Text, Zip.Text, land.SelectedItem.ToString(), cbxRole.SelectedItem.ToString() + "-" + Usage.SelectedItem.ToString(), Heard.SelectedItem.ToString() + "-" + Other.Text, Wishnews.Checked, ref xml);
            // LicenseTo is set to the company and saved before the reply is parsed, so it is
            // persisted even when registration then fails.
            LicenseManager.My.MySettingsProperty.Settings.LicenseTo = company.Text;
            LicenseManager.My.MySettingsProperty.Settings.Save();
            lic = new InteractiveStudios.QlmLicenseLib.LicenseInfo();
            msg = "";
            // ParseResults takes the interface by ref, so the concrete LicenseInfo is first
            // assigned to an interface-typed local.
            InteractiveStudios.QlmLicenseLib.ILicenseInfo licenseInfo = lic;
            // ParseResults fills licenseInfo and msg from the server XML. Only a true result
            // counts as success.
            if (license.ParseResults(xml, ref licenseInfo, ref msg))
            {
                return 0;
            }
            else
            {
                xml = "1";
                // The failure message from ParseResults is shown to the user before the failure
                // code is returned.
                MessageBox.Show(msg);
                return 1;
            }
        }

        /// <summary>
        /// Checks the required fields one at a time, stopping at the first bad one with a message.
        /// Each field that passes is copied into the settings before the next check, so earlier
        /// valid values are already in memory when a later check fails. They are written to disk
        /// only by a Save call.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Requires non-empty text that contains an @ somewhere; for example, text with no @
            // shows the warning. The non-short-circuit | evaluates both tests, which is harmless
            // here because Text is never null.
            if (email.Text.Length == 0 | email.Text.IndexOf("@") < 0)
            {
                Interaction.MsgBox("Please enter the correct Email address", MsgBoxStyle.Exclamation, null);
            }
            else
            {
                LicenseManager.My.MySettingsProperty.Settings.email = email.Text;
                if (FirstName.Text.Length == 0)
                {
                    Interaction.MsgBox("Please enter the Name", MsgBoxStyle.Exclamation, null);
                }
                else
                {
                    LicenseManager.My.MySettingsProperty.Settings.FirstName = FirstName.Text;
                    if (company.Text.Length == 0)
                    {
                        Interaction.MsgBox("Please enter the company Name", MsgBoxStyle.Exclamation, null);
                    }
                    else
                    {
                        LicenseManager.My.MySettingsProperty.Settings.company = company.Text;
                        // Index 0 is the "Select" placeholder, and a null SelectedItem covers the
                        // case where nothing is selected, so both count as missing.
                        if (Usage.SelectedIndex == 0 | Information.IsNothing(Usage.SelectedItem))
                        {
                            Interaction.MsgBox("Please enter Usage..", MsgBoxStyle.Exclamation, null);
                        }
                        else
                        {
                            // Usage, and likewise cbxRole, land and Heard below, are stored by
                            // index, which Userinfo_Load later puts back into SelectedIndex.
                            LicenseManager.My.MySettingsProperty.Settings.Usage = Usage.SelectedIndex;
                            if (City.Text.Length == 0)
                            {
                                Interaction.MsgBox("Please enter the City Name", MsgBoxStyle.Exclamation, null);
                            }
                            else
                            {
                                LicenseManager.My.MySettingsProperty.Settings.City = City.Text;
                                if (Zip.Text.Length == 0)
                                {
                                    Interaction.MsgBox("Please enter the Zipcode", MsgBoxStyle.Exclamation, null);
                                }
                                else
                                {
                                    LicenseManager.My.MySettingsProperty.Settings.Zip = Zip.Text;
                                    // Only the "Select" placeholder at index 0 is rejected for the
                                    // title.
                                    if (cbxRole.SelectedIndex == 0)
                                    {
                                        Interaction.MsgBox("Please Title.", MsgBoxStyle.Exclamation, null);
                                    }
                                    else
                                    {
                                        LicenseManager.My.MySettingsProperty.Settings.cbxRole = cbxRole.SelectedIndex;
                                        // Index 0 is the "Select a Country" entry that
                                        // Userinfo_Load inserted ahead of the XML countries.
                                        if (land.SelectedIndex == 0)
                                        {
                                            Interaction.MsgBox("Please enter the Country.", MsgBoxStyle.Exclamation, null);
                                        }
                                        else
                                        {
                                            LicenseManager.My.MySettingsProperty.Settings.land = land.SelectedIndex;
                                            // As with Usage, both the placeholder and an empty
                                            // selection are rejected.
                                            if (Heard.SelectedIndex == 0 | Information.IsNothing(Heard.SelectedItem))
                                            {
                                                Interaction.MsgBox("Please enter where you heard from this product", MsgBoxStyle.Exclamation, null);
                                            }
                                            else
                                            {
                                                LicenseManager.My.MySettingsProperty.Settings.Heard = Heard.SelectedIndex;
                                                // The remaining fields are optional: they are stored
                                                // without any check once all required fields have
                                                // passed.
                                                LicenseManager.My.MySettingsProperty.Settings.LastName = lastname.Text;
                                                LicenseManager.My.MySettingsProperty.Settings.Address = adress.Text;
                                                LicenseManager.My.MySettingsProperty.Settings.Address1 = address1.Text;
                                                LicenseManager.My.MySettingsProperty.Settings.Phone = phone.Text;
                                                LicenseManager.My.MySettingsProperty.Settings.State = State.Text;
                                                LicenseManager.My.MySettingsProperty.Settings.Other = Other.Text;
                                                // Persists every value gathered above before the
                                                // network call, so the entries are kept even if
                                                // registration fails.
                                                LicenseManager.My.MySettingsProperty.Settings.Save();
                                                int Duration;
                                                // Registration period in days, passed down through
                                                // CreateActivationKey into ActivateTheKey.
                                                Duration = 365;
                                                // Shows a wait cursor during the synchronous
                                                // registration call, which blocks the UI thread
                                                // until it returns.
                                                this.Cursor = Cursors.WaitCursor;
                                                int x;
                                                x = CreateActivationKey(Duration);
                                                // A result of 0 gives DialogResult.Yes, and any
                                                // other value gives Retry. The caller tells success
                                                // from failure through these values rather than from
                                                // a return code.
                                                if (x == 0)
                                                    this.DialogResult = DialogResult.Yes;
                                                else
                                                {
                                                    DialogResult = DialogResult.Retry;
                                                }
                                                // Close is called explicitly because setting
                                                // DialogResult alone closes the form only when it
                                                // was opened with ShowDialog.
                                                Close();
                                                this.Cursor = Cursors.Default;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets Cancel and closes, so the caller sees Cancel whether the form was shown modally or
        /// not.
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the country list from XMLData, selects the placeholder, and then restores every
        /// field from the settings. All of this sits inside one catch-all, so the first exception
        /// (for example, XML that cannot be parsed) silently skips every later step and leaves the
        /// remaining fields at their designer defaults.
        /// </summary>
        private void Userinfo_Load(object sender, EventArgs e)
        {
            try
            {
                var xmlodc = new System.Xml.XmlDocument();
                xmlodc.LoadXml(XMLData);
                // The XPath finds country elements that sit directly under a NewDataSet element at
                // any depth in the document.
                var xmndl = xmlodc.SelectNodes("//NewDataSet/country");
                // The placeholder is added first so that it sits at index 0, the index
                // OK_Button_Click treats as no country chosen.
                land.Items.Add("Select a Country");
                foreach (XmlNode xmndd in xmndl)
                {
                    // A country element without a name child makes SelectSingleNode return null,
                    // and the resulting exception ends the load through the catch.
                    land.Items.Add(xmndd.SelectSingleNode("name").InnerText);
                }
                // Selects the placeholder first, so the list has a valid selection even if
                // restoring the saved index below throws.
                land.SelectedIndex = 0;
                FirstName.Text = LicenseManager.My.MySettingsProperty.Settings.FirstName;
                lastname.Text = LicenseManager.My.MySettingsProperty.Settings.LastName;
                // Saved indices are applied directly. An index outside a combo box's item range
                // throws and stops the remaining restores, for example leaving Usage and Heard
                // unset if the saved land index no longer exists.
                cbxRole.SelectedIndex = LicenseManager.My.MySettingsProperty.Settings.cbxRole;
                adress.Text = LicenseManager.My.MySettingsProperty.Settings.Address;
                address1.Text = LicenseManager.My.MySettingsProperty.Settings.Address1;
                phone.Text = LicenseManager.My.MySettingsProperty.Settings.Phone;
                email.Text = LicenseManager.My.MySettingsProperty.Settings.email;
                company.Text = LicenseManager.My.MySettingsProperty.Settings.company;
                City.Text = LicenseManager.My.MySettingsProperty.Settings.City;
                Zip.Text = LicenseManager.My.MySettingsProperty.Settings.Zip;
                State.Text = LicenseManager.My.MySettingsProperty.Settings.State;
                Other.Text = LicenseManager.My.MySettingsProperty.Settings.Other;
                // The country index is restored only after the list is built, so it refers to the
                // same placeholder-first order used when it was saved.
                land.SelectedIndex = LicenseManager.My.MySettingsProperty.Settings.land;
                Usage.SelectedIndex = LicenseManager.My.MySettingsProperty.Settings.Usage;
                Heard.SelectedIndex = LicenseManager.My.MySettingsProperty.Settings.Heard;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the privacy statement document through the shell, which passes the link to the
        /// system's default handler.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/privacystatement.pdf");
        }

        private void agreement_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the OK button's enabled state equal to the agreement box, so unticking it
            // disables submission again.
            OK_Button.Enabled = agreement.Checked;
        }

        /// <summary>
        /// Opens the license agreement document the same way Button1_Click opens the privacy
        /// statement.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/license.pdf");
        }
        #endregion
    }
}
