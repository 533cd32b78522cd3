/*
 * Displays the autosampler settings held in the shared Alsg object's Parameters and lets the user
 * change them. Each setting appears in a read-only text box beside a button that opens a modal
 * editor dialog. When that dialog closes, the matching Update method rereads Parameters and
 * refreshes only that box. All editor dialogs are built once in the constructor, kept hidden and
 * reused on every click. UpdateForm refreshes every box. The port combo reconnects the device when
 * its selection changes and falls back to the stored port if the connection fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSG_IF;

namespace DravaTo
{
	public class ConfigForm : Form
	{
		/// <summary>
		/// This same instance is passed to every editor dialog, so whatever they write into
		/// Parameters is what the Update methods here read back.
		/// </summary>
		public Alsg clsAlsg;

		public ConfigModel clsModel;

		public ConfigInjPointForm clsInjPoiFrm;

		public ConfigStartSignalForm clsStSigFrm;

		public ConfigReadyContactForm clsReadyContFrm;

		public ConfigWaitPosForm clsWaitPosFrm;

		public ConfigTraySelForm clsTraySelFrm;

		public ConfigWashStatTypForm clsWashStatFrm;

		public SetSyringeSpeed clsSyrSpeedFrm;

		public SryVolInstall clsSyrVolume;

		public StartCycleBuzzer clsSCB;

		private IContainer components;

		private Label label1;

		private Button btnMaxInjPoints;

		private Button btnStartSignal;

		private Button btnGCReadyContact;

		private Button btnWaitPos;

		private Button btnTraySelect;

		private Button btnWashStationType;

		private Button btnSyringeSpeed;

		private TextBox txtNoOfInjPoints;

		private TextBox txtStartSignal;

		private TextBox txtReadyContact;

		private TextBox txtWaitPos;

		private TextBox txtTray1Type;

		private TextBox txtTray2Type;

		private TextBox txtWashStationType;

		private TextBox txtSyrSpeedUp;

		private Label label22;

		private TextBox txtSyrSpeedDown;

		private Label label2;

		private Label label3;

		private Label label4;

		private Button btnModel;

		private TextBox txtModel;

		private Button btnPort;

		private Button btnSyringeVolume;

		private TextBox txtSyringeVolume;

		private Button btnCycleBuzzer;

		private TextBox txtStartCycleBuzzer;

		private ComboBox cmbPort;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls and wires the Click, SelectedIndexChanged and Load handlers. The
		/// Text values set here only show until ConfigForm_Load calls UpdateForm. btnPort has no
		/// Click handler, and its hover and press colours match its normal colour, so it acts as a
		/// caption for cmbPort.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.btnMaxInjPoints = new Button();
			this.btnStartSignal = new Button();
			this.btnGCReadyContact = new Button();
			this.btnWaitPos = new Button();
			this.btnTraySelect = new Button();
			this.btnWashStationType = new Button();
			this.btnSyringeSpeed = new Button();
			this.txtNoOfInjPoints = new TextBox();
			this.txtStartSignal = new TextBox();
			this.txtReadyContact = new TextBox();
			this.txtWaitPos = new TextBox();
			this.txtTray1Type = new TextBox();
			this.txtTray2Type = new TextBox();
			this.txtWashStationType = new TextBox();
			this.txtSyrSpeedUp = new TextBox();
			this.label22 = new Label();
			this.txtSyrSpeedDown = new TextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.btnModel = new Button();
			this.txtModel = new TextBox();
			this.btnPort = new Button();
			this.btnSyringeVolume = new Button();
			this.txtSyringeVolume = new TextBox();
			this.btnCycleBuzzer = new Button();
			this.txtStartCycleBuzzer = new TextBox();
			this.cmbPort = new ComboBox();
			base.SuspendLayout();
			this.label1.BackColor = Color.White;
			this.label1.BorderStyle = BorderStyle.Fixed3D;
			this.label1.Font = new Font("Arial", 13f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(0, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(594, 30);
			this.label1.TabIndex = 2;
			this.label1.Text = "CONFIGURATION";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.btnMaxInjPoints.BackColor = SystemColors.ButtonFace;
			this.btnMaxInjPoints.FlatAppearance.BorderColor = Color.White;
			this.btnMaxInjPoints.FlatAppearance.BorderSize = 0;
			this.btnMaxInjPoints.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnMaxInjPoints.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnMaxInjPoints.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnMaxInjPoints.FlatStyle = FlatStyle.Flat;
			this.btnMaxInjPoints.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnMaxInjPoints.Location = new Point(36, 129);
			this.btnMaxInjPoints.Name = "btnMaxInjPoints";
			this.btnMaxInjPoints.Size = new Size(170, 27);
			this.btnMaxInjPoints.TabIndex = 79;
			this.btnMaxInjPoints.Text = "No of Injection Points:";
			this.btnMaxInjPoints.TextAlign = ContentAlignment.MiddleLeft;
			this.btnMaxInjPoints.UseVisualStyleBackColor = false;
			this.btnMaxInjPoints.Click += new EventHandler(this.btnMaxInjPoints_Click);
			this.btnStartSignal.BackColor = SystemColors.ButtonFace;
			this.btnStartSignal.FlatAppearance.BorderColor = Color.White;
			this.btnStartSignal.FlatAppearance.BorderSize = 0;
			this.btnStartSignal.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnStartSignal.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnStartSignal.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnStartSignal.FlatStyle = FlatStyle.Flat;
			this.btnStartSignal.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnStartSignal.Location = new Point(36, 179);
			this.btnStartSignal.Name = "btnStartSignal";
			this.btnStartSignal.Size = new Size(170, 27);
			this.btnStartSignal.TabIndex = 80;
			this.btnStartSignal.Text = "Start Signal:";
			this.btnStartSignal.TextAlign = ContentAlignment.MiddleLeft;
			this.btnStartSignal.UseVisualStyleBackColor = false;
			this.btnStartSignal.Click += new EventHandler(this.btnStartSignal_Click);
			this.btnGCReadyContact.BackColor = SystemColors.ButtonFace;
			this.btnGCReadyContact.FlatAppearance.BorderColor = Color.White;
			this.btnGCReadyContact.FlatAppearance.BorderSize = 0;
			this.btnGCReadyContact.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnGCReadyContact.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnGCReadyContact.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnGCReadyContact.FlatStyle = FlatStyle.Flat;
			this.btnGCReadyContact.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnGCReadyContact.Location = new Point(36, 229);
			this.btnGCReadyContact.Name = "btnGCReadyContact";
			this.btnGCReadyContact.Size = new Size(170, 27);
			this.btnGCReadyContact.TabIndex = 81;
			this.btnGCReadyContact.Text = "Ready Contact:";
			this.btnGCReadyContact.TextAlign = ContentAlignment.MiddleLeft;
			this.btnGCReadyContact.UseVisualStyleBackColor = false;
			this.btnGCReadyContact.Click += new EventHandler(this.btnGCReadyContact_Click);
			this.btnWaitPos.BackColor = SystemColors.ButtonFace;
			this.btnWaitPos.FlatAppearance.BorderColor = Color.White;
			this.btnWaitPos.FlatAppearance.BorderSize = 0;
			this.btnWaitPos.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnWaitPos.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnWaitPos.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnWaitPos.FlatStyle = FlatStyle.Flat;
			this.btnWaitPos.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnWaitPos.Location = new Point(36, 279);
			this.btnWaitPos.Name = "btnWaitPos";
			this.btnWaitPos.Size = new Size(170, 27);
			this.btnWaitPos.TabIndex = 82;
			this.btnWaitPos.Text = "Wait Position:";
			this.btnWaitPos.TextAlign = ContentAlignment.MiddleLeft;
			this.btnWaitPos.UseVisualStyleBackColor = false;
			this.btnWaitPos.Click += new EventHandler(this.btnWaitPos_Click);
			this.btnTraySelect.BackColor = SystemColors.ButtonFace;
			this.btnTraySelect.FlatAppearance.BorderColor = Color.White;
			this.btnTraySelect.FlatAppearance.BorderSize = 0;
			this.btnTraySelect.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnTraySelect.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnTraySelect.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnTraySelect.FlatStyle = FlatStyle.Flat;
			this.btnTraySelect.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnTraySelect.Location = new Point(36, 329);
			this.btnTraySelect.Name = "btnTraySelect";
			this.btnTraySelect.Size = new Size(170, 27);
			this.btnTraySelect.TabIndex = 83;
			this.btnTraySelect.Text = "Tray Selection:";
			this.btnTraySelect.TextAlign = ContentAlignment.MiddleLeft;
			this.btnTraySelect.UseVisualStyleBackColor = false;
			this.btnTraySelect.Click += new EventHandler(this.btnTraySelect_Click);
			this.btnWashStationType.BackColor = SystemColors.ButtonFace;
			this.btnWashStationType.FlatAppearance.BorderColor = Color.White;
			this.btnWashStationType.FlatAppearance.BorderSize = 0;
			this.btnWashStationType.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnWashStationType.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnWashStationType.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnWashStationType.FlatStyle = FlatStyle.Flat;
			this.btnWashStationType.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnWashStationType.Location = new Point(36, 421);
			this.btnWashStationType.Name = "btnWashStationType";
			this.btnWashStationType.Size = new Size(170, 27);
			this.btnWashStationType.TabIndex = 84;
			this.btnWashStationType.Text = "Wash Station Type:";
			this.btnWashStationType.TextAlign = ContentAlignment.MiddleLeft;
			this.btnWashStationType.UseVisualStyleBackColor = false;
			this.btnWashStationType.Click += new EventHandler(this.btnWashStationType_Click);
			this.btnSyringeSpeed.BackColor = SystemColors.ButtonFace;
			this.btnSyringeSpeed.FlatAppearance.BorderColor = Color.White;
			this.btnSyringeSpeed.FlatAppearance.BorderSize = 0;
			this.btnSyringeSpeed.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnSyringeSpeed.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnSyringeSpeed.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnSyringeSpeed.FlatStyle = FlatStyle.Flat;
			this.btnSyringeSpeed.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnSyringeSpeed.Location = new Point(36, 534);
			this.btnSyringeSpeed.Name = "btnSyringeSpeed";
			this.btnSyringeSpeed.Size = new Size(189, 27);
			this.btnSyringeSpeed.TabIndex = 85;
			this.btnSyringeSpeed.Text = "Syringe Speed (mm/s):";
			this.btnSyringeSpeed.TextAlign = ContentAlignment.MiddleLeft;
			this.btnSyringeSpeed.UseVisualStyleBackColor = false;
			this.btnSyringeSpeed.Click += new EventHandler(this.btnSyringeSpeed_Click);
			this.txtNoOfInjPoints.BackColor = SystemColors.Info;
			this.txtNoOfInjPoints.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtNoOfInjPoints.Location = new Point(232, 132);
			this.txtNoOfInjPoints.Name = "txtNoOfInjPoints";
			this.txtNoOfInjPoints.ReadOnly = true;
			this.txtNoOfInjPoints.Size = new Size(62, 24);
			this.txtNoOfInjPoints.TabIndex = 86;
			this.txtNoOfInjPoints.TabStop = false;
			this.txtNoOfInjPoints.Text = "1";
			this.txtNoOfInjPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtStartSignal.BackColor = SystemColors.Info;
			this.txtStartSignal.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtStartSignal.Location = new Point(232, 182);
			this.txtStartSignal.Name = "txtStartSignal";
			this.txtStartSignal.ReadOnly = true;
			this.txtStartSignal.Size = new Size(122, 24);
			this.txtStartSignal.TabIndex = 87;
			this.txtStartSignal.TabStop = false;
			this.txtStartSignal.Text = "Remote";
			this.txtStartSignal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtReadyContact.BackColor = SystemColors.Info;
			this.txtReadyContact.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtReadyContact.Location = new Point(232, 232);
			this.txtReadyContact.Name = "txtReadyContact";
			this.txtReadyContact.ReadOnly = true;
			this.txtReadyContact.Size = new Size(122, 24);
			this.txtReadyContact.TabIndex = 88;
			this.txtReadyContact.TabStop = false;
			this.txtReadyContact.Text = "Normal Open";
			this.txtReadyContact.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtWaitPos.BackColor = SystemColors.Info;
			this.txtWaitPos.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtWaitPos.Location = new Point(232, 282);
			this.txtWaitPos.Name = "txtWaitPos";
			this.txtWaitPos.ReadOnly = true;
			this.txtWaitPos.Size = new Size(122, 24);
			this.txtWaitPos.TabIndex = 89;
			this.txtWaitPos.TabStop = false;
			this.txtWaitPos.Text = "Left";
			this.txtWaitPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTray1Type.BackColor = SystemColors.Info;
			this.txtTray1Type.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtTray1Type.Location = new Point(232, 332);
			this.txtTray1Type.Name = "txtTray1Type";
			this.txtTray1Type.ReadOnly = true;
			this.txtTray1Type.Size = new Size(170, 24);
			this.txtTray1Type.TabIndex = 90;
			this.txtTray1Type.TabStop = false;
			this.txtTray1Type.Text = "01 (7x15) 1.5 ml";
			this.txtTray1Type.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTray2Type.BackColor = SystemColors.Info;
			this.txtTray2Type.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtTray2Type.Location = new Point(232, 372);
			this.txtTray2Type.Name = "txtTray2Type";
			this.txtTray2Type.ReadOnly = true;
			this.txtTray2Type.Size = new Size(170, 24);
			this.txtTray2Type.TabIndex = 91;
			this.txtTray2Type.TabStop = false;
			this.txtTray2Type.Text = "00";
			this.txtTray2Type.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtWashStationType.BackColor = SystemColors.Info;
			this.txtWashStationType.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtWashStationType.Location = new Point(232, 424);
			this.txtWashStationType.Name = "txtWashStationType";
			this.txtWashStationType.ReadOnly = true;
			this.txtWashStationType.Size = new Size(90, 24);
			this.txtWashStationType.TabIndex = 92;
			this.txtWashStationType.TabStop = false;
			this.txtWashStationType.Text = "GC-II";
			this.txtWashStationType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSyrSpeedUp.BackColor = Color.FromArgb(236, 255, 196);
			this.txtSyrSpeedUp.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSyrSpeedUp.Location = new Point(232, 537);
			this.txtSyrSpeedUp.Name = "txtSyrSpeedUp";
			this.txtSyrSpeedUp.ReadOnly = true;
			this.txtSyrSpeedUp.Size = new Size(62, 24);
			this.txtSyrSpeedUp.TabIndex = 93;
			this.txtSyrSpeedUp.TabStop = false;
			this.txtSyrSpeedUp.Text = "150";
			this.txtSyrSpeedUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.label22.AutoSize = true;
			this.label22.BackColor = SystemColors.ButtonFace;
			this.label22.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label22.Location = new Point(252, 519);
			this.label22.Name = "label22";
			this.label22.Size = new Size(21, 15);
			this.label22.TabIndex = 94;
			this.label22.Text = "up";
			this.txtSyrSpeedDown.BackColor = Color.FromArgb(236, 255, 196);
			this.txtSyrSpeedDown.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSyrSpeedDown.Location = new Point(319, 537);
			this.txtSyrSpeedDown.Name = "txtSyrSpeedDown";
			this.txtSyrSpeedDown.ReadOnly = true;
			this.txtSyrSpeedDown.Size = new Size(62, 24);
			this.txtSyrSpeedDown.TabIndex = 95;
			this.txtSyrSpeedDown.TabStop = false;
			this.txtSyrSpeedDown.Text = "120";
			this.txtSyrSpeedDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.label2.AutoSize = true;
			this.label2.BackColor = SystemColors.ButtonFace;
			this.label2.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(330, 519);
			this.label2.Name = "label2";
			this.label2.Size = new Size(37, 15);
			this.label2.TabIndex = 96;
			this.label2.Text = "down";
			this.label3.AutoSize = true;
			this.label3.BackColor = SystemColors.ButtonFace;
			this.label3.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(210, 335);
			this.label3.Name = "label3";
			this.label3.Size = new Size(15, 17);
			this.label3.TabIndex = 97;
			this.label3.Text = "I:";
			this.label4.AutoSize = true;
			this.label4.BackColor = SystemColors.ButtonFace;
			this.label4.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label4.Location = new Point(210, 375);
			this.label4.Name = "label4";
			this.label4.Size = new Size(18, 17);
			this.label4.TabIndex = 98;
			this.label4.Text = "II:";
			this.btnModel.BackColor = SystemColors.ButtonFace;
			this.btnModel.FlatAppearance.BorderColor = Color.White;
			this.btnModel.FlatAppearance.BorderSize = 0;
			this.btnModel.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnModel.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnModel.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnModel.FlatStyle = FlatStyle.Flat;
			this.btnModel.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnModel.Location = new Point(36, 80);
			this.btnModel.Name = "btnModel";
			this.btnModel.Size = new Size(170, 27);
			this.btnModel.TabIndex = 99;
			this.btnModel.Text = "Model:";
			this.btnModel.TextAlign = ContentAlignment.MiddleLeft;
			this.btnModel.UseVisualStyleBackColor = false;
			this.btnModel.Click += new EventHandler(this.btnModel_Click);
			this.txtModel.BackColor = SystemColors.Info;
			this.txtModel.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtModel.Location = new Point(232, 82);
			this.txtModel.Name = "txtModel";
			this.txtModel.ReadOnly = true;
			this.txtModel.Size = new Size(122, 24);
			this.txtModel.TabIndex = 100;
			this.txtModel.TabStop = false;
			this.txtModel.Text = "ALSG - HPLC";
			this.txtModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnPort.BackColor = SystemColors.ButtonFace;
			this.btnPort.FlatAppearance.BorderColor = Color.White;
			this.btnPort.FlatAppearance.BorderSize = 0;
			this.btnPort.FlatAppearance.MouseDownBackColor = SystemColors.ButtonFace;
			this.btnPort.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
			this.btnPort.FlatStyle = FlatStyle.Flat;
			this.btnPort.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnPort.Location = new Point(430, 130);
			this.btnPort.Name = "btnPort";
			this.btnPort.Size = new Size(48, 27);
			this.btnPort.TabIndex = 101;
			this.btnPort.Text = "Port:";
			this.btnPort.TextAlign = ContentAlignment.MiddleLeft;
			this.btnPort.UseVisualStyleBackColor = false;
			this.btnSyringeVolume.BackColor = SystemColors.ButtonFace;
			this.btnSyringeVolume.FlatAppearance.BorderColor = Color.White;
			this.btnSyringeVolume.FlatAppearance.BorderSize = 0;
			this.btnSyringeVolume.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnSyringeVolume.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnSyringeVolume.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnSyringeVolume.FlatStyle = FlatStyle.Flat;
			this.btnSyringeVolume.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnSyringeVolume.Location = new Point(36, 471);
			this.btnSyringeVolume.Name = "btnSyringeVolume";
			this.btnSyringeVolume.Size = new Size(170, 27);
			this.btnSyringeVolume.TabIndex = 103;
			this.btnSyringeVolume.Text = "Syringe Volume:";
			this.btnSyringeVolume.TextAlign = ContentAlignment.MiddleLeft;
			this.btnSyringeVolume.UseVisualStyleBackColor = false;
			this.btnSyringeVolume.Click += new EventHandler(this.btnSyringeVolume_Click);
			this.txtSyringeVolume.BackColor = SystemColors.Info;
			this.txtSyringeVolume.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSyringeVolume.Location = new Point(232, 474);
			this.txtSyringeVolume.Name = "txtSyringeVolume";
			this.txtSyringeVolume.ReadOnly = true;
			this.txtSyringeVolume.Size = new Size(62, 24);
			this.txtSyringeVolume.TabIndex = 104;
			this.txtSyringeVolume.TabStop = false;
			this.txtSyringeVolume.Text = "10 µl";
			this.txtSyringeVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnCycleBuzzer.BackColor = SystemColors.ButtonFace;
			this.btnCycleBuzzer.FlatAppearance.BorderColor = Color.White;
			this.btnCycleBuzzer.FlatAppearance.BorderSize = 0;
			this.btnCycleBuzzer.FlatAppearance.CheckedBackColor = SystemColors.ButtonShadow;
			this.btnCycleBuzzer.FlatAppearance.MouseDownBackColor = SystemColors.ButtonShadow;
			this.btnCycleBuzzer.FlatAppearance.MouseOverBackColor = SystemColors.ButtonShadow;
			this.btnCycleBuzzer.FlatStyle = FlatStyle.Flat;
			this.btnCycleBuzzer.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnCycleBuzzer.Location = new Point(36, 584);
			this.btnCycleBuzzer.Name = "btnCycleBuzzer";
			this.btnCycleBuzzer.Size = new Size(170, 27);
			this.btnCycleBuzzer.TabIndex = 106;
			this.btnCycleBuzzer.Text = "Start Cycle Buzzer:";
			this.btnCycleBuzzer.TextAlign = ContentAlignment.MiddleLeft;
			this.btnCycleBuzzer.UseVisualStyleBackColor = false;
			this.btnCycleBuzzer.Click += new EventHandler(this.btnCycleBuzzer_Click);
			this.txtStartCycleBuzzer.BackColor = SystemColors.Info;
			this.txtStartCycleBuzzer.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtStartCycleBuzzer.Location = new Point(232, 586);
			this.txtStartCycleBuzzer.Name = "txtStartCycleBuzzer";
			this.txtStartCycleBuzzer.ReadOnly = true;
			this.txtStartCycleBuzzer.Size = new Size(62, 24);
			this.txtStartCycleBuzzer.TabIndex = 105;
			this.txtStartCycleBuzzer.TabStop = false;
			this.txtStartCycleBuzzer.Text = "OFF";
			this.txtStartCycleBuzzer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cmbPort.BackColor = Color.White;
			this.cmbPort.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmbPort.FormattingEnabled = true;
			this.cmbPort.Location = new Point(475, 129);
			this.cmbPort.MaxDropDownItems = 20;
			this.cmbPort.Name = "cmbPort";
			this.cmbPort.Size = new Size(82, 25);
			this.cmbPort.TabIndex = 107;
			this.cmbPort.SelectedIndexChanged += new EventHandler(this.cmbPort_SelectedIndexChanged);
			base.AccessibleRole = AccessibleRole.Dialog;
			base.AutoScaleDimensions = new SizeF(6f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ButtonFace;
			base.ClientSize = new Size(594, 712);
			base.ControlBox = false;
			base.Controls.Add(this.cmbPort);
			base.Controls.Add(this.btnCycleBuzzer);
			base.Controls.Add(this.txtStartCycleBuzzer);
			base.Controls.Add(this.txtSyringeVolume);
			base.Controls.Add(this.btnSyringeVolume);
			base.Controls.Add(this.btnPort);
			base.Controls.Add(this.txtModel);
			base.Controls.Add(this.btnModel);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txtSyrSpeedDown);
			base.Controls.Add(this.label22);
			base.Controls.Add(this.txtSyrSpeedUp);
			base.Controls.Add(this.txtWashStationType);
			base.Controls.Add(this.txtTray2Type);
			base.Controls.Add(this.txtTray1Type);
			base.Controls.Add(this.txtWaitPos);
			base.Controls.Add(this.txtReadyContact);
			base.Controls.Add(this.txtStartSignal);
			base.Controls.Add(this.txtNoOfInjPoints);
			base.Controls.Add(this.btnSyringeSpeed);
			base.Controls.Add(this.btnWashStationType);
			base.Controls.Add(this.btnTraySelect);
			base.Controls.Add(this.btnWaitPos);
			base.Controls.Add(this.btnGCReadyContact);
			base.Controls.Add(this.btnStartSignal);
			base.Controls.Add(this.btnMaxInjPoints);
			base.Controls.Add(this.label1);
			this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Location = new Point(179, 1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ConfigForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			base.Load += new EventHandler(this.ConfigForm_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Creates every editor dialog with the shared Alsg before InitializeComponent, then hides
		/// each one so it stays invisible until its button calls ShowDialog on it.
		/// </summary>
		public ConfigForm(Alsg Alsg)
		{
			this.clsAlsg = Alsg;
			this.clsModel = new ConfigModel(this.clsAlsg);
			this.clsModel.Hide();
			this.clsInjPoiFrm = new ConfigInjPointForm(this.clsAlsg);
			this.clsInjPoiFrm.Hide();
			this.clsStSigFrm = new ConfigStartSignalForm(this.clsAlsg);
			this.clsStSigFrm.Hide();
			this.clsReadyContFrm = new ConfigReadyContactForm(this.clsAlsg);
			this.clsReadyContFrm.Hide();
			this.clsWaitPosFrm = new ConfigWaitPosForm(this.clsAlsg);
			this.clsWaitPosFrm.Hide();
			this.clsTraySelFrm = new ConfigTraySelForm(this.clsAlsg);
			this.clsTraySelFrm.Hide();
			this.clsWashStatFrm = new ConfigWashStatTypForm(this.clsAlsg);
			this.clsWashStatFrm.Hide();
			this.clsSyrVolume = new SryVolInstall(this.clsAlsg);
			this.clsSyrVolume.Hide();
			this.clsSyrSpeedFrm = new SetSyringeSpeed(this.clsAlsg);
			this.clsSyrSpeedFrm.Hide();
			this.clsSCB = new StartCycleBuzzer(this.clsAlsg);
			this.clsSCB.Hide();
			this.InitializeComponent();
		}

		/// <summary>
		/// Fills the combo with COM1: to COM99:, so item index i stands for port i + 1.
		/// </summary>
		private void ConfigForm_Load(object sender, EventArgs e)
		{
			for (int nPort = 1; nPort < 100; nPort++)
			{
				this.cmbPort.Items.Add("COM" + nPort.ToString() + ":");
			}
			// With nComPortIndex 3, this selects index 2, "COM3:". The change fires
			// cmbPort_SelectedIndexChanged, which finds the port equal to the stored one and does
			// not reconnect. A stored value above 99 or below 0 gives an index outside the list
			// and throws.
			this.cmbPort.SelectedIndex = this.clsAlsg.Parameters.nComPortIndex - 1;
			this.UpdateForm();
		}

		/// <summary>
		/// Values other than GC and HPLC leave the text as it was.
		/// </summary>
		public void UpdateModel()
		{
			switch ((ALSG_DEF.SamplerModel)this.clsAlsg.Parameters.nSamplerMode)
			{
			case ALSG_DEF.SamplerModel.GC:
				this.txtModel.Text = "ALS-G GC";
				break;
			case ALSG_DEF.SamplerModel.HPLC:
				this.txtModel.Text = "ALS-G HPLC";
				break;
			}
		}

		public void UpdateNoOfInjPoints()
		{
			this.txtNoOfInjPoints.Text = this.clsAlsg.Parameters.nMaxInjPoints.ToString();
		}

		/// <summary>
		/// With a Ready start signal, the label depends on the sampler mode and the ready-contact
		/// controls are enabled. They are enabled only for Ready, since Remote disables them. Any
		/// other value changes neither the text nor the enabled state.
		/// </summary>
		public void UpdateStartSignal()
		{
			switch ((ALSG_DEF.StartSignal)this.clsAlsg.Parameters.nStartSignal)
			{
			case ALSG_DEF.StartSignal.Ready:
				if (this.clsAlsg.Parameters.nSamplerMode == (short)ALSG_DEF.SamplerModel.HPLC)
				{
					this.txtStartSignal.Text = "HPLC-Ready";
				}
				else
				{
					this.txtStartSignal.Text = "GC-Ready";
				}
				this.btnGCReadyContact.Enabled = true;
				this.txtReadyContact.Enabled = true;
				break;
			case ALSG_DEF.StartSignal.Remote:
				this.txtStartSignal.Text = "Remote";
				this.btnGCReadyContact.Enabled = false;
				this.txtReadyContact.Enabled = false;
				break;
			}
		}

		public void UpdateGCReadyContact()
		{
			switch ((ALSG_DEF.GCReadyContact)this.clsAlsg.Parameters.nReadyContact)
			{
			case ALSG_DEF.GCReadyContact.NormallyOpen:
				this.txtReadyContact.Text = "Normally Open";
				break;
			case ALSG_DEF.GCReadyContact.NormallyClosed:
				this.txtReadyContact.Text = "Normally Closed";
				break;
			}
		}

		public void UpdateWaitPos()
		{
			switch ((ALSG_DEF.WaitPos)this.clsAlsg.Parameters.nWaitPos)
			{
			case ALSG_DEF.WaitPos.Left:
				this.txtWaitPos.Text = "Left";
				break;
			case ALSG_DEF.WaitPos.Right:
				this.txtWaitPos.Text = "Right";
				break;
			}
		}

		public void UpdateTraySelection()
		{
			switch ((ALSG_DEF.TrayType)this.clsAlsg.Parameters.nTrayType[0])
			{
			case ALSG_DEF.TrayType.Type0:
				this.txtTray1Type.Text = "00";
				break;
			case ALSG_DEF.TrayType.Type1:
				this.txtTray1Type.Text = "01 (7x15) 1.5 ml";
				break;
			case ALSG_DEF.TrayType.Type2:
				this.txtTray1Type.Text = "02 (4x8) 10 ml";
				break;
			case ALSG_DEF.TrayType.Type3:
				this.txtTray1Type.Text = "03 (10x20) 0.7 ml";
				break;
			case ALSG_DEF.TrayType.Type1q:
				this.txtTray1Type.Text = "01q (15x7) 1.5 ml";
				break;
			case ALSG_DEF.TrayType.Type2q:
				this.txtTray1Type.Text = "02q (8x4) 10 ml";
				break;
			}
			switch ((ALSG_DEF.TrayType)this.clsAlsg.Parameters.nTrayType[1])
			{
			case ALSG_DEF.TrayType.Type0:
				this.txtTray2Type.Text = "00";
				break;
			case ALSG_DEF.TrayType.Type1:
				this.txtTray2Type.Text = "01 (7x15) 1.5 ml";
				break;
			case ALSG_DEF.TrayType.Type2:
				this.txtTray2Type.Text = "02 (4x8) 10 ml";
				break;
			case ALSG_DEF.TrayType.Type3:
				this.txtTray2Type.Text = "03 (10x20) 0.7 ml";
				break;
			case ALSG_DEF.TrayType.Type1q:
				this.txtTray2Type.Text = "01q (15x7) 1.5 ml";
				break;
			case ALSG_DEF.TrayType.Type2q:
				this.txtTray2Type.Text = "02q (8x4) 10 ml";
				break;
			}
		}

		/// <summary>
		/// Unlike the other Update methods, an unknown value here is shown as "Type ?" rather than
		/// leaving the old text.
		/// </summary>
		public void UpdateWashStationType()
		{
			switch ((ALSG_DEF.WashStationType)this.clsAlsg.Parameters.nWashStation)
			{
			case ALSG_DEF.WashStationType.WS_TYP_SW:
				this.txtWashStationType.Text = "Type 1";
				return;
			case ALSG_DEF.WashStationType.WS_TYP_SWSWI:
				this.txtWashStationType.Text = "Type 2";
				return;
			case ALSG_DEF.WashStationType.WS_TYP_SSSWI:
				this.txtWashStationType.Text = "Type 3";
				return;
			case ALSG_DEF.WashStationType.WS_TYP_SSW:
				this.txtWashStationType.Text = "Type 4";
				return;
			case ALSG_DEF.WashStationType.WS_TYP_SSW_F:
				this.txtWashStationType.Text = "Type 5";
				return;
			default:
				this.txtWashStationType.Text = "Type ?";
				return;
			}
		}

		/// <summary>
		/// An unlisted volume leaves the previous text in place.
		/// </summary>
		private void UpdateSyringeVolume()
		{
			switch ((ALSG_DEF.SyringeVolume)this.clsAlsg.Parameters.nSyrVolume)
			{
			case ALSG_DEF.SyringeVolume.SYR_VOL_2_UL:
				this.txtSyringeVolume.Text = "2 µl";
				return;
			case ALSG_DEF.SyringeVolume.SYR_VOL_5_UL:
				this.txtSyringeVolume.Text = "5 µl";
				return;
			case ALSG_DEF.SyringeVolume.SYR_VOL_10_UL:
				this.txtSyringeVolume.Text = "10 µl";
				return;
			case ALSG_DEF.SyringeVolume.SYR_VOL_25_UL:
				this.txtSyringeVolume.Text = "25 µl";
				return;
			case ALSG_DEF.SyringeVolume.SYR_VOL_100_UL:
				this.txtSyringeVolume.Text = "100 µl";
				return;
			default:
				return;
			}
		}

		public void UpdateSyringeSpeed()
		{
			this.txtSyrSpeedUp.Text = this.clsAlsg.Parameters.nSyrSpeedUp.ToString();
			this.txtSyrSpeedDown.Text = this.clsAlsg.Parameters.nSyrSpeedDown.ToString();
		}

		/// <summary>
		/// Only the value 1 shows ON. Every other value, including 0, shows OFF.
		/// </summary>
		private void UpdateBuzzer()
		{
			if (this.clsAlsg.Parameters.nCycleStartBuzzer == 1)
			{
				this.txtStartCycleBuzzer.Text = "ON";
				return;
			}
			this.txtStartCycleBuzzer.Text = "OFF";
		}

		/// <summary>
		/// Runs every field refresh. UpdateStartSignal also sets the enabled state of the
		/// ready-contact controls, so a full refresh restores both the text and that state.
		/// </summary>
		public void UpdateForm()
		{
			this.UpdateModel();
			this.UpdateNoOfInjPoints();
			this.UpdateStartSignal();
			this.UpdateGCReadyContact();
			this.UpdateWaitPos();
			this.UpdateTraySelection();
			this.UpdateWashStationType();
			this.UpdateSyringeSpeed();
			this.UpdateSyringeVolume();
			this.UpdateBuzzer();
		}

		/// <summary>
		/// Calls the full refresh rather than UpdateModel alone, because the start-signal text
		/// ("HPLC-Ready" or "GC-Ready") depends on the sampler mode.
		/// </summary>
		private void btnModel_Click(object sender, EventArgs e)
		{
			this.clsModel.ShowDialog();
			this.UpdateForm();
		}

		/// <summary>
		/// ShowDialog blocks until the editor closes, so the refresh that follows reads the values
		/// the editor left in Parameters. The handlers below use the same pattern.
		/// </summary>
		private void btnMaxInjPoints_Click(object sender, EventArgs e)
		{
			this.clsInjPoiFrm.ShowDialog();
			this.UpdateNoOfInjPoints();
		}

		private void btnStartSignal_Click(object sender, EventArgs e)
		{
			this.clsStSigFrm.ShowDialog();
			this.UpdateStartSignal();
		}

		private void btnGCReadyContact_Click(object sender, EventArgs e)
		{
			this.clsReadyContFrm.ShowDialog();
			this.UpdateGCReadyContact();
		}

		private void btnWaitPos_Click(object sender, EventArgs e)
		{
			this.clsWaitPosFrm.ShowDialog();
			this.UpdateWaitPos();
		}

		private void btnTraySelect_Click(object sender, EventArgs e)
		{
			this.clsTraySelFrm.ShowDialog();
			this.UpdateTraySelection();
		}

		private void btnWashStationType_Click(object sender, EventArgs e)
		{
			this.clsWashStatFrm.ShowDialog();
			this.UpdateWashStationType();
		}

		private void btnSyringeSpeed_Click(object sender, EventArgs e)
		{
			this.clsSyrSpeedFrm.ShowDialog();
			this.UpdateSyringeSpeed();
		}

		private void btnSyringeVolume_Click(object sender, EventArgs e)
		{
			this.clsSyrVolume.ShowDialog();
			this.UpdateSyringeVolume();
		}

		private void btnCycleBuzzer_Click(object sender, EventArgs e)
		{
			this.clsSCB.ShowDialog();
			this.UpdateBuzzer();
		}

		/// <summary>
		/// Example: the stored port is 3 and the user picks "COM5:" (index 4), so nPort is 5. The
		/// method disconnects and tries port 5. If that succeeds, 5 is stored. If it fails with a
		/// nonzero error, the error is shown, the combo goes back to index 2 and port 3 is
		/// reconnected. If it fails with error 0, the device stays disconnected, the combo keeps
		/// COM5 and the stored port stays 3.
		/// </summary>
		private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
		{
			int nPort = this.cmbPort.SelectedIndex + 1;
			if (nPort != this.clsAlsg.Parameters.nComPortIndex)
			{
				this.clsAlsg.DisConnect();
				if (!this.clsAlsg.Connect((byte)nPort))
				{
					if (this.clsAlsg.GetError() != 0)
					{
						ErrorForm errorForm = new ErrorForm();
						errorForm.UpdateErrorMsg(this.clsAlsg.GetErrorText(this.clsAlsg.GetError()));
						errorForm.ShowDialog();
						errorForm.Dispose();
						// Setting SelectedIndex calls this handler again. The index now maps to
						// the stored port, so that inner call does nothing.
						this.cmbPort.SelectedIndex = this.clsAlsg.Parameters.nComPortIndex - 1;
						this.clsAlsg.Connect((byte)this.clsAlsg.Parameters.nComPortIndex);
					}
				}
				else
				{
					this.clsAlsg.Parameters.nComPortIndex = nPort;
				}
				// Runs after every port change attempt, whether it succeeded or not.
				this.ParentForm.Refresh();
			}
		}
	}
}
