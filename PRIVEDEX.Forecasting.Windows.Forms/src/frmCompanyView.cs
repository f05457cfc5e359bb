/*
 * Shows one company record in a dialog and writes edits back to it. The caller sets CTLCompany
 * before showing the form. Load copies the record's sixteen fields into the text boxes. The Save
 * button checks that Name and Display are filled in and copies every box back onto the same
 * entity. It then hands the entity to CompanyManager.MGRUpdate, and any exception on that path is
 * shown in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	/// Summary description for frmCompanyView.
	/// </summary>
	public class frmCompanyView : ctlBaseDialog
	{
       ctlLabel ctlLabel13;
       ctlLabel ctlLabel16;
       ctlLabel ctlLabel17;
       /// <summary>
       /// The General Details box holds the Name and Display boxes; ctlGroupBox2, titled Contact
       /// Details, holds the other fourteen text boxes with their labels.
       /// </summary>
       ctlGroupBox ctlGroupBox1;
       ctlGroupBox ctlGroupBox2;
       ctlLabel ctlLabel10;
       ctlLabel ctlLabel1;
       ctlLabel ctlLabel2;
       ctlLabel ctlLabel3;
       ctlLabel ctlLabel4;
       ctlLabel ctlLabel5;
       ctlLabel ctlLabel6;
       ctlLabel ctlLabel7;
       ctlLabel ctlLabel8;
       ctlLabel ctlLabel9;
       ctlLabel ctlLabel12;
       /// <summary>
       /// Name and Display are the only boxes Save requires. The designer caps Display at 200
       /// characters and every other box, Name included, at 50.
       /// </summary>
       ctlTextBox ctlTBName;
       ctlTextBox ctlTBDisplay;
       ctlTextBox ctlTBContact;
       ctlTextBox ctlTBJobTitle;
       ctlTextBox ctlTBDepartment;
       ctlTextBox ctlTBPhone;
       ctlTextBox ctlTBPhone2;
       ctlTextBox ctlTBAddr1;
       ctlTextBox ctlTBAddr2;
       ctlTextBox ctlTBAddr3;
       ctlTextBox ctlTBAddr4;
       ctlTextBox ctlTBTown;
       ctlTextBox ctlTBCounty;
       ctlTextBox ctlTBPostcode;
       ctlTextBox ctlTBCountry;
       ctlTextBox ctlTBEmail;
       /// <summary>
       /// Cancel carries DialogResult Cancel and has no click handler, so it closes the dialog
       /// without writing anything to the entity.
       /// </summary>
       ctlButton ctlPBCancel;
       /// <summary>
       /// Save carries DialogResult OK and is wired to ctlPBSave_Click, which decides whether the
       /// dialog really closes.
       /// </summary>
       ctlButton ctlPBSave;
     
       /// <summary>
       /// One provider for each required field, so each field can show its own error icon; both are
       /// cleared at the start of every save attempt.
       /// </summary>
       private System.Windows.Forms.ErrorProvider errorProviderName;
        private System.Windows.Forms.ErrorProvider errorProviderDisplay;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// The entity being edited: Load reads from this instance and Save writes into it, so the
		/// caller's reference sees the new values once Save has run.
		/// </summary>
		private CompanyEntity _CTLCompany;

		/// <summary>
		/// The setter only stores the reference and does not refill the boxes. Assigning a
		/// different entity after Load leaves the boxes showing the first record while Save writes
		/// into the new one.
		/// </summary>
		public CompanyEntity CTLCompany
		{
			get { return _CTLCompany; }
			set { _CTLCompany = value; }
		}

		public frmCompanyView()
		{
			// Besides building the controls, this wires the Load and Save click handlers, so it
			// must run before the form is shown.
			InitializeComponent();
		}

		/// <summary>
		/// Releases the designer container only on an explicit dispose, then always calls the base
		/// dialog's Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCompanyView));
            this.ctlLabel17 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBName = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel16 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBDisplay = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel13 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlGroupBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.ctlGroupBox2 = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.ctlTBEmail = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel12 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBCountry = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel10 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBPostcode = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel9 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBCounty = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel8 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBTown = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel7 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBAddr4 = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlTBAddr3 = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlTBAddr2 = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlTBAddr1 = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel5 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBPhone2 = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel4 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBPhone = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBDepartment = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBJobTitle = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlTBContact = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
            this.ctlLabel6 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.ctlPBCancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ctlPBSave = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.errorProviderName = new System.Windows.Forms.ErrorProvider();
            this.errorProviderDisplay = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBox1)).BeginInit();
            this.ctlGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBox2)).BeginInit();
            this.ctlGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlLabel17
            // 
            this.ctlLabel17.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel17.Location = new System.Drawing.Point(8, 16);
            this.ctlLabel17.Name = "ctlLabel17";
            this.ctlLabel17.Size = new System.Drawing.Size(64, 23);
            this.ctlLabel17.TabIndex = 0;
            this.ctlLabel17.Text = "Name";
            this.ctlLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBName
            // 
            this.ctlTBName.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBName.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBName.BackColor = System.Drawing.Color.White;
            this.ctlTBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBName.Location = new System.Drawing.Point(96, 16);
            this.ctlTBName.MaxLength = 50;
            this.ctlTBName.Name = "ctlTBName";
            this.ctlTBName.Size = new System.Drawing.Size(208, 21);
            this.ctlTBName.TabIndex = 1;
            this.ctlTBName.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel16
            // 
            this.ctlLabel16.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel16.Location = new System.Drawing.Point(8, 44);
            this.ctlLabel16.Name = "ctlLabel16";
            this.ctlLabel16.Size = new System.Drawing.Size(64, 23);
            this.ctlLabel16.TabIndex = 2;
            this.ctlLabel16.Text = "Display";
            this.ctlLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBDisplay
            // 
            this.ctlTBDisplay.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBDisplay.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBDisplay.BackColor = System.Drawing.Color.White;
            this.ctlTBDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBDisplay.Location = new System.Drawing.Point(96, 40);
            this.ctlTBDisplay.MaxLength = 200;
            this.ctlTBDisplay.Name = "ctlTBDisplay";
            this.ctlTBDisplay.Size = new System.Drawing.Size(208, 21);
            this.ctlTBDisplay.TabIndex = 3;
            this.ctlTBDisplay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBDisplay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel13
            // 
            this.ctlLabel13.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel13.ForeColor = System.Drawing.Color.Blue;
            this.ctlLabel13.Location = new System.Drawing.Point(4, 68);
            this.ctlLabel13.Name = "ctlLabel13";
            this.ctlLabel13.Size = new System.Drawing.Size(300, 44);
            this.ctlLabel13.TabIndex = 4;
            this.ctlLabel13.Text = " BIG TEXT WILL GO HERE PLEASE TELL THEM ABOUT ASTUTE TECHNOLOLGIES PROGRAM HERE P" +
                "LEASE";
            this.ctlLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctlGroupBox1
            // 
            this.ctlGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.ctlGroupBox1.Controls.Add(this.ctlTBName);
            this.ctlGroupBox1.Controls.Add(this.ctlLabel16);
            this.ctlGroupBox1.Controls.Add(this.ctlLabel13);
            this.ctlGroupBox1.Controls.Add(this.ctlLabel17);
            this.ctlGroupBox1.Controls.Add(this.ctlTBDisplay);
            this.ctlGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlGroupBox1.Location = new System.Drawing.Point(8, 8);
            this.ctlGroupBox1.Name = "ctlGroupBox1";
            this.ctlGroupBox1.Size = new System.Drawing.Size(332, 120);
            this.ctlGroupBox1.TabIndex = 5;
            this.ctlGroupBox1.Text = "General Details";
            this.ctlGroupBox1.UseThemes = false;
            this.ctlGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // ctlGroupBox2
            // 
            this.ctlGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.ctlGroupBox2.Controls.Add(this.ctlTBEmail);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel12);
            this.ctlGroupBox2.Controls.Add(this.ctlTBCountry);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel10);
            this.ctlGroupBox2.Controls.Add(this.ctlTBPostcode);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel9);
            this.ctlGroupBox2.Controls.Add(this.ctlTBCounty);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel8);
            this.ctlGroupBox2.Controls.Add(this.ctlTBTown);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel7);
            this.ctlGroupBox2.Controls.Add(this.ctlTBAddr4);
            this.ctlGroupBox2.Controls.Add(this.ctlTBAddr3);
            this.ctlGroupBox2.Controls.Add(this.ctlTBAddr2);
            this.ctlGroupBox2.Controls.Add(this.ctlTBAddr1);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel5);
            this.ctlGroupBox2.Controls.Add(this.ctlTBPhone2);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel4);
            this.ctlGroupBox2.Controls.Add(this.ctlTBPhone);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel3);
            this.ctlGroupBox2.Controls.Add(this.ctlTBDepartment);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel2);
            this.ctlGroupBox2.Controls.Add(this.ctlTBJobTitle);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel1);
            this.ctlGroupBox2.Controls.Add(this.ctlTBContact);
            this.ctlGroupBox2.Controls.Add(this.ctlLabel6);
            this.ctlGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlGroupBox2.Location = new System.Drawing.Point(8, 132);
            this.ctlGroupBox2.Name = "ctlGroupBox2";
            this.ctlGroupBox2.Size = new System.Drawing.Size(332, 348);
            this.ctlGroupBox2.TabIndex = 6;
            this.ctlGroupBox2.Text = "Contact Details";
            this.ctlGroupBox2.UseThemes = false;
            this.ctlGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // ctlTBEmail
            // 
            this.ctlTBEmail.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBEmail.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBEmail.BackColor = System.Drawing.Color.White;
            this.ctlTBEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBEmail.Location = new System.Drawing.Point(96, 316);
            this.ctlTBEmail.MaxLength = 50;
            this.ctlTBEmail.Name = "ctlTBEmail";
            this.ctlTBEmail.Size = new System.Drawing.Size(208, 21);
            this.ctlTBEmail.TabIndex = 29;
            this.ctlTBEmail.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBEmail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel12
            // 
            this.ctlLabel12.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel12.Location = new System.Drawing.Point(8, 316);
            this.ctlLabel12.Name = "ctlLabel12";
            this.ctlLabel12.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel12.TabIndex = 28;
            this.ctlLabel12.Text = "Email";
            this.ctlLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBCountry
            // 
            this.ctlTBCountry.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBCountry.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBCountry.BackColor = System.Drawing.Color.White;
            this.ctlTBCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBCountry.Location = new System.Drawing.Point(96, 292);
            this.ctlTBCountry.MaxLength = 50;
            this.ctlTBCountry.Name = "ctlTBCountry";
            this.ctlTBCountry.Size = new System.Drawing.Size(208, 21);
            this.ctlTBCountry.TabIndex = 27;
            this.ctlTBCountry.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBCountry.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel10
            // 
            this.ctlLabel10.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel10.Location = new System.Drawing.Point(8, 292);
            this.ctlLabel10.Name = "ctlLabel10";
            this.ctlLabel10.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel10.TabIndex = 26;
            this.ctlLabel10.Text = "Country";
            this.ctlLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBPostcode
            // 
            this.ctlTBPostcode.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBPostcode.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBPostcode.BackColor = System.Drawing.Color.White;
            this.ctlTBPostcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBPostcode.Location = new System.Drawing.Point(96, 268);
            this.ctlTBPostcode.MaxLength = 50;
            this.ctlTBPostcode.Name = "ctlTBPostcode";
            this.ctlTBPostcode.Size = new System.Drawing.Size(208, 21);
            this.ctlTBPostcode.TabIndex = 25;
            this.ctlTBPostcode.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBPostcode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel9
            // 
            this.ctlLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel9.Location = new System.Drawing.Point(8, 268);
            this.ctlLabel9.Name = "ctlLabel9";
            this.ctlLabel9.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel9.TabIndex = 24;
            this.ctlLabel9.Text = "Postcode";
            this.ctlLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBCounty
            // 
            this.ctlTBCounty.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBCounty.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBCounty.BackColor = System.Drawing.Color.White;
            this.ctlTBCounty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBCounty.Location = new System.Drawing.Point(96, 244);
            this.ctlTBCounty.MaxLength = 50;
            this.ctlTBCounty.Name = "ctlTBCounty";
            this.ctlTBCounty.Size = new System.Drawing.Size(208, 21);
            this.ctlTBCounty.TabIndex = 23;
            this.ctlTBCounty.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBCounty.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel8
            // 
            this.ctlLabel8.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel8.Location = new System.Drawing.Point(8, 244);
            this.ctlLabel8.Name = "ctlLabel8";
            this.ctlLabel8.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel8.TabIndex = 22;
            this.ctlLabel8.Text = "County";
            this.ctlLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBTown
            // 
            this.ctlTBTown.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBTown.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBTown.BackColor = System.Drawing.Color.White;
            this.ctlTBTown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBTown.Location = new System.Drawing.Point(96, 220);
            this.ctlTBTown.MaxLength = 50;
            this.ctlTBTown.Name = "ctlTBTown";
            this.ctlTBTown.Size = new System.Drawing.Size(208, 21);
            this.ctlTBTown.TabIndex = 21;
            this.ctlTBTown.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBTown.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel7
            // 
            this.ctlLabel7.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel7.Location = new System.Drawing.Point(8, 220);
            this.ctlLabel7.Name = "ctlLabel7";
            this.ctlLabel7.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel7.TabIndex = 20;
            this.ctlLabel7.Text = "Town";
            this.ctlLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBAddr4
            // 
            this.ctlTBAddr4.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBAddr4.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBAddr4.BackColor = System.Drawing.Color.White;
            this.ctlTBAddr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBAddr4.Location = new System.Drawing.Point(96, 196);
            this.ctlTBAddr4.MaxLength = 50;
            this.ctlTBAddr4.Name = "ctlTBAddr4";
            this.ctlTBAddr4.Size = new System.Drawing.Size(208, 21);
            this.ctlTBAddr4.TabIndex = 19;
            this.ctlTBAddr4.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBAddr4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlTBAddr3
            // 
            this.ctlTBAddr3.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBAddr3.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBAddr3.BackColor = System.Drawing.Color.White;
            this.ctlTBAddr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBAddr3.Location = new System.Drawing.Point(96, 176);
            this.ctlTBAddr3.MaxLength = 50;
            this.ctlTBAddr3.Name = "ctlTBAddr3";
            this.ctlTBAddr3.Size = new System.Drawing.Size(208, 21);
            this.ctlTBAddr3.TabIndex = 17;
            this.ctlTBAddr3.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBAddr3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlTBAddr2
            // 
            this.ctlTBAddr2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBAddr2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBAddr2.BackColor = System.Drawing.Color.White;
            this.ctlTBAddr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBAddr2.Location = new System.Drawing.Point(96, 156);
            this.ctlTBAddr2.MaxLength = 50;
            this.ctlTBAddr2.Name = "ctlTBAddr2";
            this.ctlTBAddr2.Size = new System.Drawing.Size(208, 21);
            this.ctlTBAddr2.TabIndex = 15;
            this.ctlTBAddr2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBAddr2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlTBAddr1
            // 
            this.ctlTBAddr1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBAddr1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBAddr1.BackColor = System.Drawing.Color.White;
            this.ctlTBAddr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBAddr1.Location = new System.Drawing.Point(96, 136);
            this.ctlTBAddr1.MaxLength = 50;
            this.ctlTBAddr1.Name = "ctlTBAddr1";
            this.ctlTBAddr1.Size = new System.Drawing.Size(208, 21);
            this.ctlTBAddr1.TabIndex = 13;
            this.ctlTBAddr1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBAddr1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel5
            // 
            this.ctlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel5.Location = new System.Drawing.Point(8, 136);
            this.ctlLabel5.Name = "ctlLabel5";
            this.ctlLabel5.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel5.TabIndex = 12;
            this.ctlLabel5.Text = "Address 1";
            this.ctlLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBPhone2
            // 
            this.ctlTBPhone2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBPhone2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBPhone2.BackColor = System.Drawing.Color.White;
            this.ctlTBPhone2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBPhone2.Location = new System.Drawing.Point(96, 112);
            this.ctlTBPhone2.MaxLength = 50;
            this.ctlTBPhone2.Name = "ctlTBPhone2";
            this.ctlTBPhone2.Size = new System.Drawing.Size(208, 21);
            this.ctlTBPhone2.TabIndex = 11;
            this.ctlTBPhone2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBPhone2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel4
            // 
            this.ctlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel4.Location = new System.Drawing.Point(8, 112);
            this.ctlLabel4.Name = "ctlLabel4";
            this.ctlLabel4.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel4.TabIndex = 10;
            this.ctlLabel4.Text = "Phone (2)";
            this.ctlLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBPhone
            // 
            this.ctlTBPhone.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBPhone.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBPhone.BackColor = System.Drawing.Color.White;
            this.ctlTBPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBPhone.Location = new System.Drawing.Point(96, 88);
            this.ctlTBPhone.MaxLength = 50;
            this.ctlTBPhone.Name = "ctlTBPhone";
            this.ctlTBPhone.Size = new System.Drawing.Size(208, 21);
            this.ctlTBPhone.TabIndex = 9;
            this.ctlTBPhone.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBPhone.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel3
            // 
            this.ctlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel3.Location = new System.Drawing.Point(8, 88);
            this.ctlLabel3.Name = "ctlLabel3";
            this.ctlLabel3.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel3.TabIndex = 8;
            this.ctlLabel3.Text = "Phone";
            this.ctlLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBDepartment
            // 
            this.ctlTBDepartment.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBDepartment.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBDepartment.BackColor = System.Drawing.Color.White;
            this.ctlTBDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBDepartment.Location = new System.Drawing.Point(96, 64);
            this.ctlTBDepartment.MaxLength = 50;
            this.ctlTBDepartment.Name = "ctlTBDepartment";
            this.ctlTBDepartment.Size = new System.Drawing.Size(208, 21);
            this.ctlTBDepartment.TabIndex = 7;
            this.ctlTBDepartment.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBDepartment.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel2
            // 
            this.ctlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel2.Location = new System.Drawing.Point(8, 64);
            this.ctlLabel2.Name = "ctlLabel2";
            this.ctlLabel2.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel2.TabIndex = 6;
            this.ctlLabel2.Text = "Department";
            this.ctlLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBJobTitle
            // 
            this.ctlTBJobTitle.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBJobTitle.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBJobTitle.BackColor = System.Drawing.Color.White;
            this.ctlTBJobTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBJobTitle.Location = new System.Drawing.Point(96, 40);
            this.ctlTBJobTitle.MaxLength = 50;
            this.ctlTBJobTitle.Name = "ctlTBJobTitle";
            this.ctlTBJobTitle.Size = new System.Drawing.Size(208, 21);
            this.ctlTBJobTitle.TabIndex = 5;
            this.ctlTBJobTitle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBJobTitle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel1
            // 
            this.ctlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel1.Location = new System.Drawing.Point(8, 40);
            this.ctlLabel1.Name = "ctlLabel1";
            this.ctlLabel1.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel1.TabIndex = 4;
            this.ctlLabel1.Text = "Job Title";
            this.ctlLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlTBContact
            // 
            this.ctlTBContact.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ctlTBContact.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ctlTBContact.BackColor = System.Drawing.Color.White;
            this.ctlTBContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlTBContact.Location = new System.Drawing.Point(96, 16);
            this.ctlTBContact.MaxLength = 50;
            this.ctlTBContact.Name = "ctlTBContact";
            this.ctlTBContact.Size = new System.Drawing.Size(208, 21);
            this.ctlTBContact.TabIndex = 3;
            this.ctlTBContact.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ctlTBContact.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ctlLabel6
            // 
            this.ctlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ctlLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlLabel6.Location = new System.Drawing.Point(8, 16);
            this.ctlLabel6.Name = "ctlLabel6";
            this.ctlLabel6.Size = new System.Drawing.Size(88, 23);
            this.ctlLabel6.TabIndex = 2;
            this.ctlLabel6.Text = "Contact";
            this.ctlLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlPBCancel
            // 
            this.ctlPBCancel.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.ctlPBCancel.BackColor = System.Drawing.Color.Transparent;
            this.ctlPBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ctlPBCancel.FlatBorderColor = System.Drawing.Color.Gray;
            this.ctlPBCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlPBCancel.HighlightActiveButton = false;
            this.ctlPBCancel.Image = ((System.Drawing.Image)(resources.GetObject("ctlPBCancel.Image")));
            this.ctlPBCancel.Location = new System.Drawing.Point(268, 488);
            this.ctlPBCancel.Name = "ctlPBCancel";
            this.ctlPBCancel.ShowFocusRectangle = false;
            this.ctlPBCancel.Size = new System.Drawing.Size(72, 24);
            this.ctlPBCancel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBCancel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlPBCancel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBCancel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBCancel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBCancel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlPBCancel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBCancel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBCancel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBCancel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlPBCancel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBCancel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBCancel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBCancel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlPBCancel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBCancel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBCancel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBCancel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlPBCancel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBCancel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBCancel.TabIndex = 8;
            this.ctlPBCancel.TabStop = false;
            this.ctlPBCancel.Text = "Cancel";
            this.ctlPBCancel.UseThemes = false;
            // 
            // ctlPBSave
            // 
            this.ctlPBSave.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.ctlPBSave.BackColor = System.Drawing.Color.Transparent;
            this.ctlPBSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ctlPBSave.FlatBorderColor = System.Drawing.Color.Gray;
            this.ctlPBSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ctlPBSave.HighlightActiveButton = false;
            this.ctlPBSave.Image = ((System.Drawing.Image)(resources.GetObject("ctlPBSave.Image")));
            this.ctlPBSave.Location = new System.Drawing.Point(188, 488);
            this.ctlPBSave.Name = "ctlPBSave";
            this.ctlPBSave.ShowFocusRectangle = false;
            this.ctlPBSave.Size = new System.Drawing.Size(72, 24);
            this.ctlPBSave.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBSave.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlPBSave.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBSave.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBSave.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBSave.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.ctlPBSave.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBSave.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBSave.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBSave.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlPBSave.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBSave.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBSave.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBSave.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlPBSave.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBSave.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBSave.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlPBSave.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.ctlPBSave.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
            this.ctlPBSave.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.ctlPBSave.TabIndex = 7;
            this.ctlPBSave.TabStop = false;
            this.ctlPBSave.Text = "Save";
            this.ctlPBSave.UseThemes = false;
            this.ctlPBSave.Click += new System.EventHandler(this.ctlPBSave_Click);
            // 
            // errorProviderName
            // 
            this.errorProviderName.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderName.ContainerControl = this;
            this.errorProviderName.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderName.Icon")));
            // 
            // errorProviderDisplay
            // 
            this.errorProviderDisplay.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderDisplay.ContainerControl = this;
            this.errorProviderDisplay.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderDisplay.Icon")));
            // 
            // frmCompanyView
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(346, 516);
            this.Controls.Add(this.ctlPBCancel);
            this.Controls.Add(this.ctlPBSave);
            this.Controls.Add(this.ctlGroupBox2);
            this.Controls.Add(this.ctlGroupBox1);
            this.Name = "frmCompanyView";
            this.Text = "View Company Information";
            this.Load += new System.EventHandler(this.frmCompanyView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBox1)).EndInit();
            this.ctlGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGroupBox2)).EndInit();
            this.ctlGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Save runs in this order: the demo check, clearing and setting the error icons, copying
		/// the fields, then the update call.
		/// </summary>
		private void ctlPBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Throwing sends demo mode into the catch below, so no field is copied and no
				// update is made.
				if(PRIVEDEX.Engine.Utilities.DBUtilities.IsDemo()== true)
				{
					// This message reaches the user through the message box in the catch.
					throw new Exception("No changes are allowed in demo mode");
				}

				// Stays true only while every required box has passed its check.
				bool blnCanSave=true;

				// Clearing first lets a field the user has since filled lose its old icon.
				this.errorProviderName.SetError(ctlTBName, "");
				this.errorProviderDisplay.SetError(ctlTBDisplay, "");
					
				// Only an exactly empty string fails, so a name of spaces passes.
				if(this.ctlTBName.Text=="")
				{
					this.errorProviderName.SetError(ctlTBName, "Please enter a name");
					blnCanSave=false;
				}
					
				if(this.ctlTBDisplay.Text=="")
				{
					this.errorProviderDisplay.SetError(ctlTBDisplay, "Please enter a name");
					blnCanSave=false;
				}
					
				// Both checks run before this point, so both icons can show together. Setting the
				// result to None stops the close that the button's OK result would otherwise
				// cause, and the user can correct the fields.
				if(blnCanSave==false)
				{					
					this.DialogResult = DialogResult.None;
					// Returning here leaves the entity unchanged, so a failed check never writes a
					// partial record.
					return;
				}
					

				// Every box is copied, optional ones included, so a cleared optional box stores an
				// empty string.
				_CTLCompany.Name= this.ctlTBName.Text;
				_CTLCompany.Display= this.ctlTBDisplay.Text;
				_CTLCompany.Contact= this.ctlTBContact.Text;
				_CTLCompany.JobTitle= this.ctlTBJobTitle.Text;
				_CTLCompany.Department= this.ctlTBDepartment.Text;
				_CTLCompany.Phone= this.ctlTBPhone.Text;
				_CTLCompany.Phone2= this.ctlTBPhone2.Text;
				_CTLCompany.Addr1= this.ctlTBAddr1.Text;
				_CTLCompany.Addr2= this.ctlTBAddr2.Text;
				_CTLCompany.Addr3= this.ctlTBAddr3.Text;
				_CTLCompany.Addr4= this.ctlTBAddr4.Text;
				_CTLCompany.Town= this.ctlTBTown.Text;
				_CTLCompany.County= this.ctlTBCounty.Text;
				_CTLCompany.Postcode= this.ctlTBPostcode.Text;
				_CTLCompany.Country= this.ctlTBCountry.Text;
				_CTLCompany.Email= this.ctlTBEmail.Text;
													
				// The entity's fields are already overwritten before this call, so if the update
				// throws, the caller's object holds the edited values even though the update
				// failed and the dialog stays open.
				CompanyManager.MGRUpdate(_CTLCompany);

			}
			catch(Exception exThrown)
			{
				// Resetting to None keeps the dialog open after a demo refusal or a failed update,
				// with the user's edits still in the boxes.
				this.DialogResult = DialogResult.None;
				ctlMessageBox ctlMBControlMessage = new ctlMessageBox();
				// The exception text is appended with no separator, so in demo mode the handler
				// name is followed directly by "No changes are allowed in demo mode".
				ctlMBControlMessage.CTLShowMessage("A problem has occurred in: frmCompanyView: ctlPBSave_Click" + exThrown.Message);
			}	

		}

		/// <summary>
		/// Fills the boxes from the record, so CTLCompany must already be set when the form loads,
		/// or this throws.
		/// </summary>
		private void frmCompanyView_Load(object sender, System.EventArgs e)
		{
			// These sixteen assignments mirror the sixteen in ctlPBSave_Click; a field added to
			// one list must be added to the other or it will not round-trip through the dialog.
			this.ctlTBName.Text =_CTLCompany.Name;
			this.ctlTBDisplay.Text =_CTLCompany.Display;
			this.ctlTBContact.Text =_CTLCompany.Contact;
			this.ctlTBJobTitle.Text =_CTLCompany.JobTitle;
			this.ctlTBDepartment.Text =_CTLCompany.Department;
			this.ctlTBPhone.Text =_CTLCompany.Phone;
			this.ctlTBPhone2.Text =_CTLCompany.Phone2;
			this.ctlTBAddr1.Text =_CTLCompany.Addr1;
			this.ctlTBAddr2.Text =_CTLCompany.Addr2;
			this.ctlTBAddr3.Text =_CTLCompany.Addr3;
			this.ctlTBAddr4.Text =_CTLCompany.Addr4;
			this.ctlTBTown.Text =_CTLCompany.Town;
			this.ctlTBCounty.Text =_CTLCompany.County;
			this.ctlTBPostcode.Text =_CTLCompany.Postcode;
			this.ctlTBCountry.Text =_CTLCompany.Country;
			this.ctlTBEmail.Text =_CTLCompany.Email;
		}
	}
}
