/*
 * A settings form for license restrictions: a vendor name and a device ID each with an enable
 * checkbox, three fixed-choice drop-downs for maximum user level, a validity spinner in days, and
 * a checkbox for licenses of this plugin. The drop-downs are created with no items.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace License_Generator
{
	public class FormpluginLicGen : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox checkBox_restrictVendor;
		private System.Windows.Forms.TextBox textBox_restrictVendor;
		private System.Windows.Forms.ComboBox comboBox_maxUserLevelCPUID;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox_maxUserlevelPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox_maxUserlevelWithout;
		/// <summary>
		/// Range is 0 to 10000 days.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown_maxValidity;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkBox_restrictDeviceID;
		/// <summary>
		/// Keeps NumericUpDown defaults, so device IDs are limited to 0–100.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown_DeviceID;
		private System.Windows.Forms.CheckBox checkBox_allowLicenseGenerator;

		public FormpluginLicGen()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this null check is what keeps
			// Dispose from throwing.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.checkBox_restrictVendor = new System.Windows.Forms.CheckBox();
			this.textBox_restrictVendor = new System.Windows.Forms.TextBox();
			this.comboBox_maxUserLevelCPUID = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox_maxUserlevelPassword = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_maxUserlevelWithout = new System.Windows.Forms.ComboBox();
			this.numericUpDown_maxValidity = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox_restrictDeviceID = new System.Windows.Forms.CheckBox();
			this.numericUpDown_DeviceID = new System.Windows.Forms.NumericUpDown();
			this.checkBox_allowLicenseGenerator = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxValidity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DeviceID)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBox_restrictVendor
			// 
			this.checkBox_restrictVendor.AutoSize = true;
			this.checkBox_restrictVendor.Location = new System.Drawing.Point(12, 12);
			this.checkBox_restrictVendor.Name = "checkBox_restrictVendor";
			this.checkBox_restrictVendor.Size = new System.Drawing.Size(125, 17);
			this.checkBox_restrictVendor.TabIndex = 0;
			this.checkBox_restrictVendor.Text = "restrict Vendor Name";
			this.checkBox_restrictVendor.UseVisualStyleBackColor = true;
			// 
			// textBox_restrictVendor
			// 
			this.textBox_restrictVendor.Location = new System.Drawing.Point(134, 10);
			this.textBox_restrictVendor.Name = "textBox_restrictVendor";
			this.textBox_restrictVendor.Size = new System.Drawing.Size(139, 20);
			this.textBox_restrictVendor.TabIndex = 1;
			// 
			// comboBox_maxUserLevelCPUID
			// 
			this.comboBox_maxUserLevelCPUID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_maxUserLevelCPUID.FormattingEnabled = true;
			this.comboBox_maxUserLevelCPUID.Location = new System.Drawing.Point(162, 57);
			this.comboBox_maxUserLevelCPUID.Name = "comboBox_maxUserLevelCPUID";
			this.comboBox_maxUserLevelCPUID.Size = new System.Drawing.Size(111, 21);
			this.comboBox_maxUserLevelCPUID.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 60);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(137, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "max. Userlevel with CPU-ID";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 84);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "max. Userlevel with Password";
			// 
			// comboBox_maxUserlevelPassword
			// 
			this.comboBox_maxUserlevelPassword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_maxUserlevelPassword.FormattingEnabled = true;
			this.comboBox_maxUserlevelPassword.Location = new System.Drawing.Point(162, 81);
			this.comboBox_maxUserlevelPassword.Name = "comboBox_maxUserlevelPassword";
			this.comboBox_maxUserlevelPassword.Size = new System.Drawing.Size(111, 21);
			this.comboBox_maxUserlevelPassword.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 108);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(137, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "max. Userlevel without both";
			// 
			// comboBox_maxUserlevelWithout
			// 
			this.comboBox_maxUserlevelWithout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_maxUserlevelWithout.FormattingEnabled = true;
			this.comboBox_maxUserlevelWithout.Location = new System.Drawing.Point(162, 105);
			this.comboBox_maxUserlevelWithout.Name = "comboBox_maxUserlevelWithout";
			this.comboBox_maxUserlevelWithout.Size = new System.Drawing.Size(111, 21);
			this.comboBox_maxUserlevelWithout.TabIndex = 9;
			// 
			// numericUpDown_maxValidity
			// 
			this.numericUpDown_maxValidity.Location = new System.Drawing.Point(162, 130);
			this.numericUpDown_maxValidity.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numericUpDown_maxValidity.Name = "numericUpDown_maxValidity";
			this.numericUpDown_maxValidity.Size = new System.Drawing.Size(111, 20);
			this.numericUpDown_maxValidity.TabIndex = 11;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 132);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(98, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "max. Validity (Days)";
			// 
			// checkBox_restrictDeviceID
			// 
			this.checkBox_restrictDeviceID.AutoSize = true;
			this.checkBox_restrictDeviceID.Location = new System.Drawing.Point(12, 35);
			this.checkBox_restrictDeviceID.Name = "checkBox_restrictDeviceID";
			this.checkBox_restrictDeviceID.Size = new System.Drawing.Size(108, 17);
			this.checkBox_restrictDeviceID.TabIndex = 13;
			this.checkBox_restrictDeviceID.Text = "restrict Device ID";
			this.checkBox_restrictDeviceID.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_DeviceID
			// 
			this.numericUpDown_DeviceID.Location = new System.Drawing.Point(162, 34);
			this.numericUpDown_DeviceID.Name = "numericUpDown_DeviceID";
			this.numericUpDown_DeviceID.Size = new System.Drawing.Size(111, 20);
			this.numericUpDown_DeviceID.TabIndex = 14;
			// 
			// checkBox_allowLicenseGenerator
			// 
			this.checkBox_allowLicenseGenerator.AutoSize = true;
			this.checkBox_allowLicenseGenerator.Location = new System.Drawing.Point(12, 157);
			this.checkBox_allowLicenseGenerator.Name = "checkBox_allowLicenseGenerator";
			this.checkBox_allowLicenseGenerator.Size = new System.Drawing.Size(267, 17);
			this.checkBox_allowLicenseGenerator.TabIndex = 15;
			this.checkBox_allowLicenseGenerator.Text = "allow to create licenses for LicenseGeneratorPlugin";
			this.checkBox_allowLicenseGenerator.UseVisualStyleBackColor = true;
			// 
			// FormpluginLicGen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(285, 262);
			this.Controls.Add(this.checkBox_allowLicenseGenerator);
			this.Controls.Add(this.numericUpDown_DeviceID);
			this.Controls.Add(this.checkBox_restrictDeviceID);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericUpDown_maxValidity);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBox_maxUserlevelWithout);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBox_maxUserlevelPassword);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBox_maxUserLevelCPUID);
			this.Controls.Add(this.textBox_restrictVendor);
			this.Controls.Add(this.checkBox_restrictVendor);
			this.Name = "FormpluginLicGen";
			this.Text = "FormpluginLicGen";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxValidity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DeviceID)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
