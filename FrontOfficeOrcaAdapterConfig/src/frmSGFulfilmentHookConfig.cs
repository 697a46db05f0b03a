/*
 * Shows and edits five connection settings held in the configuration document that Main loads and
 * stores before running this form. The load handler reads each value from an "add" entry by key
 * into its control, and the Save handler writes each control back under the same key before one
 * call to saveXMLData. Each handler makes its own ConfigXmlData, so nothing is kept between
 * loading and saving. Quit ends the whole program.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FrontOfficeOrcaAdapterConfig
{
	public class frmSGFulfilmentHookConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtOrcaWSURL;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnQuit;
		private System.Windows.Forms.TextBox txtFOURL;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox checkBoxTraceLog;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtOrcaWSUserId;
		private System.Windows.Forms.TextBox txtOrcaWSPassword;
	    private System.ComponentModel.Container components = null;

		#region Initialisation methods
		//==============================
		public frmSGFulfilmentHookConfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.txtFOURL = new System.Windows.Forms.TextBox();
            this.txtOrcaWSURL = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxTraceLog = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOrcaWSUserId = new System.Windows.Forms.TextBox();
            this.txtOrcaWSPassword = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtFOURL
            // 
            this.txtFOURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFOURL.Location = new System.Drawing.Point(161, 85);
            this.txtFOURL.Name = "txtFOURL";
            this.txtFOURL.Size = new System.Drawing.Size(590, 20);
            this.txtFOURL.TabIndex = 4;
            this.txtFOURL.TextChanged += new System.EventHandler(this.txtFOURL_TextChanged);
            // 
            // txtOrcaWSURL
            // 
            this.txtOrcaWSURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrcaWSURL.Location = new System.Drawing.Point(161, 16);
            this.txtOrcaWSURL.Name = "txtOrcaWSURL";
            this.txtOrcaWSURL.Size = new System.Drawing.Size(590, 20);
            this.txtOrcaWSURL.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(8, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(147, 21);
            this.label15.TabIndex = 0;
            this.label15.Text = "Front Office API URL";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(8, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(147, 23);
            this.label14.TabIndex = 0;
            this.label14.Text = "Orca Web Service URL";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(600, 131);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 24);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuit.Location = new System.Drawing.Point(678, 131);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(72, 24);
            this.btnQuit.TabIndex = 7;
            this.btnQuit.Text = "Quit";
            this.btnQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Trace Log";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // checkBoxTraceLog
            // 
            this.checkBoxTraceLog.AutoSize = true;
            this.checkBoxTraceLog.Location = new System.Drawing.Point(161, 110);
            this.checkBoxTraceLog.Name = "checkBoxTraceLog";
            this.checkBoxTraceLog.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTraceLog.TabIndex = 5;
            this.checkBoxTraceLog.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Orca Web Service User Id";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Orca Web Service Password";
            // 
            // txtOrcaWSUserId
            // 
            this.txtOrcaWSUserId.Location = new System.Drawing.Point(161, 39);
            this.txtOrcaWSUserId.Name = "txtOrcaWSUserId";
            this.txtOrcaWSUserId.Size = new System.Drawing.Size(100, 20);
            this.txtOrcaWSUserId.TabIndex = 2;
            // 
            // txtOrcaWSPassword
            // 
            this.txtOrcaWSPassword.Location = new System.Drawing.Point(161, 62);
            this.txtOrcaWSPassword.Name = "txtOrcaWSPassword";
            this.txtOrcaWSPassword.Size = new System.Drawing.Size(100, 20);
            this.txtOrcaWSPassword.TabIndex = 3;
            // 
            // frmSGFulfilmentHookConfig
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(756, 163);
            this.Controls.Add(this.txtOrcaWSPassword);
            this.Controls.Add(this.txtOrcaWSUserId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxTraceLog);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.txtOrcaWSURL);
            this.Controls.Add(this.txtFOURL);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmSGFulfilmentHookConfig";
            this.Text = "Accelerator - BMC AO Adapter - Configuration";
            this.Load += new System.EventHandler(this.frmSGFulfilmentHookConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Event handlers
        //=======================
        private void frmSGFulfilmentHookConfig_Load(object sender, System.EventArgs e)
		{
			ConfigXmlData aConfigXmlData = new ConfigXmlData();

			// Missing keys come back as a single space, which then shows in the text box.
			txtOrcaWSURL.Text = aConfigXmlData.GetXmlData("add", "OrcaURL");
			// The Front Office box is stored under the DirectaAPIURL key, and load and save must
			// use the same key for the value to round-trip.
			txtFOURL.Text = aConfigXmlData.GetXmlData("add", "DirectaAPIURL");
		    txtOrcaWSUserId.Text = aConfigXmlData.GetXmlData("add", "OrcaUserId");
		    txtOrcaWSPassword.Text = aConfigXmlData.GetXmlData("add", "OrcaPassword");


				string sTraceLog = aConfigXmlData.GetXmlData("add", "TraceLog");
				// Only the exact lowercase text "true" checks the box; "True" or a missing key
				// leaves it cleared.
				if (sTraceLog == "true")
				{
					checkBoxTraceLog.Checked = true;
				}
				else
				{
					checkBoxTraceLog.Checked = false;
				}
			// Shows the form explicitly at the end of loading.
			Show();
		}

		/// <summary>
		/// This form is the one given to Application.Run, so exiting here ends the program with no
		/// save.
		/// </summary>
		private void buttonQuit_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			// Both buttons are disabled so the document cannot be edited twice or the program
			// closed in the middle of a save.
			btnSave.Enabled = false;
			btnQuit.Enabled = false;
			// Text is passed exactly as typed, with no trimming or check, so an empty box writes
			// an empty value.
			ConfigXmlData aConfigXmlData = new ConfigXmlData();
			aConfigXmlData.SetXmlData("add", "OrcaURL", txtOrcaWSURL.Text);
			aConfigXmlData.SetXmlData("add", "DirectaAPIURL", txtFOURL.Text);
		  aConfigXmlData.SetXmlData("add", "OrcaUserId", txtOrcaWSUserId.Text);
		  aConfigXmlData.SetXmlData("add", "OrcaPassword", txtOrcaWSPassword.Text);

			if (checkBoxTraceLog.Checked)
			{
				// Writes lowercase text so the load handler reads it back as checked.
				aConfigXmlData.SetXmlData("add", "TraceLog", "true");
			}
			else
			{
				aConfigXmlData.SetXmlData("add", "TraceLog", "false");
			}

			// Writes every edited value to the file in a single pass; keys that were not found
			// were left unchanged.
			aConfigXmlData.saveXMLData();
			// If saveXMLData throws, these lines are not reached and both buttons stay disabled.
			btnSave.Enabled = true;
			btnQuit.Enabled = true;

		}

		#endregion

		/// <summary>
		/// Empty handler, but InitializeComponent subscribes it, so deleting it means deleting that
		/// subscription too.
		/// </summary>
		private void label3_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Likewise subscribed in InitializeComponent; typing in the box has no effect until Save.
		/// </summary>
		private void txtFOURL_TextChanged(object sender, System.EventArgs e)
		{

		}
	}
}
