/*
 * Collects one sub-activity entry for a caller: a name, a target count and unit, an amount, and
 * which of the twelve months it runs in. The caller shows the form and then reads getValues. OK
 * fills the list only after every field passes validation, while Cancel empties it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TORVIVAN
{
	public class FormProjectItem1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.CheckBox mon10;
		private System.Windows.Forms.CheckBox mon11;
		private System.Windows.Forms.CheckBox mon12;
		private System.Windows.Forms.CheckBox mon01;
		private System.Windows.Forms.CheckBox mon02;
		private System.Windows.Forms.CheckBox mon03;
		private System.Windows.Forms.CheckBox mon09;
		private System.Windows.Forms.CheckBox mon08;
		private System.Windows.Forms.CheckBox mon07;
		private System.Windows.Forms.CheckBox mon06;
		private System.Windows.Forms.CheckBox mon05;
		private System.Windows.Forms.CheckBox mon04;
		private ArrayList aRetVal,aMonChk;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox result_count;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox result_unit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox budget_amount;
		private System.Windows.Forms.TextBox item_name;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormProjectItem1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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
            label3 = new Label();
            item_name = new TextBox();
            label7 = new Label();
            ok = new Button();
            cancel = new Button();
            mon10 = new CheckBox();
            mon11 = new CheckBox();
            mon12 = new CheckBox();
            mon01 = new CheckBox();
            mon02 = new CheckBox();
            mon03 = new CheckBox();
            mon09 = new CheckBox();
            mon08 = new CheckBox();
            mon07 = new CheckBox();
            mon06 = new CheckBox();
            mon05 = new CheckBox();
            mon04 = new CheckBox();
            label1 = new Label();
            result_count = new TextBox();
            label2 = new Label();
            result_unit = new TextBox();
            label4 = new Label();
            budget_amount = new TextBox();
            SuspendLayout();
            // 
            // label3
            // 
            label3.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            label3.Location = new Point(8, 48);
            label3.Name = "label3";
            label3.Size = new Size(144, 32);
            label3.TabIndex = 134;
            label3.Text = "จำนวนเป้าหมาย";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // item_name
            // 
            item_name.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            item_name.Location = new Point(160, 8);
            item_name.MaxLength = 150;
            item_name.Name = "item_name";
            item_name.Size = new Size(488, 37);
            item_name.TabIndex = 0;
            item_name.Text = "";
            // 
            // label7
            // 
            label7.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            label7.Location = new Point(0, 144);
            label7.Name = "label7";
            label7.Size = new Size(136, 32);
            label7.TabIndex = 182;
            label7.Text = "ระยะเวลาดำเนินการ";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ok
            // 
            ok.Location = new Point(136, 216);
            ok.Name = "ok";
            ok.Size = new Size(88, 32);
            ok.TabIndex = 16;
            ok.Text = "ตกลง";
            ok.Click += new EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            cancel.Location = new Point(448, 216);
            cancel.Name = "cancel";
            cancel.Size = new Size(80, 32);
            cancel.TabIndex = 17;
            cancel.Text = "ยกเลิก";
            cancel.Click += new EventHandler(this.cancel_Click);
            // 
            // mon10
            // 
            mon10.Location = new Point(144, 144);
            mon10.Name = "mon10";
            mon10.Size = new Size(48, 24);
            mon10.TabIndex = 4;
            mon10.Text = "ต.ค.";
            // 
            // mon11
            // 
            mon11.Location = new Point(200, 144);
            mon11.Name = "mon11";
            mon11.Size = new Size(48, 24);
            mon11.TabIndex = 5;
            mon11.Text = "พ.ย.";
            // 
            // mon12
            // 
            mon12.Location = new Point(256, 144);
            mon12.Name = "mon12";
            mon12.Size = new Size(48, 24);
            mon12.TabIndex = 6;
            mon12.Text = "ธ.ค.";
            // 
            // mon01
            // 
            mon01.Location = new Point(312, 144);
            mon01.Name = "mon01";
            mon01.Size = new Size(48, 24);
            mon01.TabIndex = 7;
            mon01.Text = "ม.ค.";
            // 
            // mon02
            // 
            mon02.Location = new Point(368, 144);
            mon02.Name = "mon02";
            mon02.Size = new Size(48, 24);
            mon02.TabIndex = 8;
            mon02.Text = "ก.พ.";
            // 
            // mon03
            // 
            mon03.Location = new Point(424, 144);
            mon03.Name = "mon03";
            mon03.Size = new Size(48, 24);
            mon03.TabIndex = 9;
            mon03.Text = "มี.ค.";
            // 
            // mon09
            // 
            mon09.Location = new Point(424, 176);
            mon09.Name = "mon09";
            mon09.Size = new Size(48, 24);
            mon09.TabIndex = 15;
            mon09.Text = "ก.ย.";
            // 
            // mon08
            // 
            mon08.Location = new Point(368, 176);
            mon08.Name = "mon08";
            mon08.Size = new Size(48, 24);
            mon08.TabIndex = 14;
            mon08.Text = "ส.ค.";
            // 
            // mon07
            // 
            mon07.Location = new Point(312, 176);
            mon07.Name = "mon07";
            mon07.Size = new Size(48, 24);
            mon07.TabIndex = 13;
            mon07.Text = "ก.ค.";
            // 
            // mon06
            // 
            mon06.Location = new Point(256, 176);
            mon06.Name = "mon06";
            mon06.Size = new Size(48, 24);
            mon06.TabIndex = 12;
            mon06.Text = "มิ.ย.";
            // 
            // mon05
            // 
            mon05.Location = new Point(200, 176);
            mon05.Name = "mon05";
            mon05.Size = new Size(48, 24);
            mon05.TabIndex = 11;
            mon05.Text = "พ.ค.";
            // 
            // mon04
            // 
            mon04.Location = new Point(144, 176);
            mon04.Name = "mon04";
            mon04.Size = new Size(48, 24);
            mon04.TabIndex = 10;
            mon04.Text = "เม.ย.";
            // 
            // label1
            // 
            label1.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            label1.Location = new Point(8, 8);
            label1.Name = "label1";
            label1.Size = new Size(144, 32);
            label1.TabIndex = 184;
            label1.Text = "กิจกรรม/โครงการย่อย";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // result_count
            // 
            result_count.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            result_count.Location = new Point(160, 48);
            result_count.MaxLength = 150;
            result_count.Name = "result_count";
            result_count.Size = new Size(144, 37);
            result_count.TabIndex = 1;
            result_count.Text = "1";
            result_count.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            label2.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            label2.Location = new Point(344, 48);
            label2.Name = "label2";
            label2.Size = new Size(152, 32);
            label2.TabIndex = 186;
            label2.Text = "หน่วยนับเป้าหมาย";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // result_unit
            // 
            result_unit.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            result_unit.Location = new Point(504, 48);
            result_unit.MaxLength = 20;
            result_unit.Name = "result_unit";
            result_unit.Size = new Size(144, 37);
            result_unit.TabIndex = 2;
            result_unit.Text = "";
            // 
            // label4
            // 
            label4.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            label4.Location = new Point(8, 96);
            label4.Name = "label4";
            label4.Size = new Size(136, 32);
            label4.TabIndex = 188;
            label4.Text = "จำนวนเงินที่ใช้";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // budget_amount
            // 
            budget_amount.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            budget_amount.Location = new Point(160, 96);
            budget_amount.MaxLength = 150;
            budget_amount.Name = "budget_amount";
            budget_amount.Size = new Size(144, 37);
            budget_amount.TabIndex = 3;
            budget_amount.Text = "0.00";
            budget_amount.TextAlign = HorizontalAlignment.Right;
            // 
            // FormProjectItem1
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(656, 254);
            Controls.Add(label4);
            Controls.Add(budget_amount);
            Controls.Add(label2);
            Controls.Add(result_unit);
            Controls.Add(label1);
            Controls.Add(result_count);
            Controls.Add(mon09);
            Controls.Add(mon08);
            Controls.Add(mon07);
            Controls.Add(mon06);
            Controls.Add(mon05);
            Controls.Add(mon04);
            Controls.Add(mon03);
            Controls.Add(mon02);
            Controls.Add(mon01);
            Controls.Add(mon12);
            Controls.Add(mon11);
            Controls.Add(mon10);
            Controls.Add(ok);
            Controls.Add(cancel);
            Controls.Add(label7);
            Controls.Add(label3);
            Controls.Add(item_name);
            Name = "FormProjectItem1";
            Text = "วิธีการดำเนินงาน";
            Load += new EventHandler(this.FormProjectItem1_Load);
            ResumeLayout(false);
        }
		#endregion

		private void FormProjectItem1_Load(object sender, System.EventArgs e)
		{
			// Both lists are created when the form loads, and ok_Click and cancel_Click rely on
			// them existing.
			aRetVal = new ArrayList();
			aMonChk = new ArrayList();
		}

		public ArrayList getValues()
		{
			return aRetVal;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			// Each failed check returns silently, leaving the dialog open with no message and
			// aRetVal unchanged.
			if (!(item_name.Text.Trim().Length>0))
			{
				return;
			}
			if (!(result_unit.Text.Trim().Length>0))
			{
				return;
			}
			// The count must be above zero and the amount zero or more. Text that double.Parse
			// rejects also returns, so a count of "0" is refused while the default "0.00" amount
			// is accepted.
			try
			{
				if (double.Parse(result_count.Text.Trim())<=0)
				{
					return;
				}
				if (double.Parse(budget_amount.Text.Trim())<0)
				{
					return;
				}
			}
			catch
			{
				return;
			}

			aRetVal.Clear();
			aMonChk.Clear();
			// The result order is fixed: name (untrimmed), count, unit and amount as text, then
			// the month list as a fifth element.
			aRetVal.Add(item_name.Text);
			aRetVal.Add(result_count.Text.Trim());
			aRetVal.Add(result_unit.Text.Trim());
			aRetVal.Add(budget_amount.Text.Trim());
			// Every month starts as "-" and each checked box turns its slot to "*". Indexes follow
			// calendar months, not the on-screen order that starts at October: with only October
			// and January checked, indexes 9 and 0 hold "*".
			for (int i=1;i<=12;i++)
			{
				aMonChk.Add("-");
			}

			if (mon01.Checked){aMonChk[0] = "*";}
			if (mon02.Checked){aMonChk[1] = "*";}
			if (mon03.Checked){aMonChk[2] = "*";}
			if (mon04.Checked){aMonChk[3] = "*";}
			if (mon05.Checked){aMonChk[4] = "*";}
			if (mon06.Checked){aMonChk[5] = "*";}

			if (mon07.Checked){aMonChk[6] = "*";}
			if (mon08.Checked){aMonChk[7] = "*";}
			if (mon09.Checked){aMonChk[8] = "*";}
			if (mon10.Checked){aMonChk[9] = "*";}
			if (mon11.Checked){aMonChk[10] = "*";}
			if (mon12.Checked){aMonChk[11] = "*";}
			aRetVal.Add(aMonChk);
			Close();
		}

		private void cancel_Click(object sender, System.EventArgs e)
		{
			// An empty list tells the caller the dialog was cancelled.
			aRetVal.Clear();
			Close();
		}
	}
}
