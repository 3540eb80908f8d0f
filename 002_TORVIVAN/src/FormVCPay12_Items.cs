/*
 * Edits one payment-request line against lists read from the mis database. setFilterDatas must
 * come before setDatas, because setDatas calls LoadLists, which reads cAct_Id and cPaidGroup to
 * choose the expense groups. setDatas then fills the boxes and selects the list entries whose code
 * before the first comma matches the line. ok_Click checks the input, including any deduction
 * against an advance's remaining balance, and builds aDataRet.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiriZa;

namespace TORVIVAN
{
	/// <summary>
	/// Edits one line of a payment request (FormVCPay1_IList). setDatas takes the line's column texts
	/// and [เลขที่ตัดยอด, กิจกรรม]; getResult() gives [รายการ, จำนวนเงิน, จำนวนเงินที่ขอเบิก, ใบสำคัญ,
	/// สำรองจ่าย ("สำรองจ่าย" or "-"), หักล้างใบยืมเงิน ("เลขที่ยืม, -, จำนวน" or "-"), ชื่อผู้รับเงิน,
	/// หมายเหตุ, "หมวดรายจ่าย id, name", "เลขที่บัญชี GL, name"] after ตกลง, an empty list otherwise.
	/// </summary>
	public class FormVCPay12_Items : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label head;
		private System.Windows.Forms.TextBox item;
		private System.Windows.Forms.TextBox amount1;
		private System.Windows.Forms.TextBox amount2;
		private System.Windows.Forms.TextBox nvc;
		private System.Windows.Forms.CheckBox reserv;
		private System.Windows.Forms.ComboBox borrow;
		private System.Windows.Forms.TextBox borrow_amt;
		private System.Windows.Forms.TextBox pay_name;
		private System.Windows.Forms.TextBox remark;
		private System.Windows.Forms.ComboBox paid_id;
		private System.Windows.Forms.ComboBox acc_no;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		public string cUserId, cUserName, cUserRight, cUserDep, cUserType;
		private string cAct_Id = "", cPaidGroup = "";
		private ArrayList aDataRet = new ArrayList();
		/// <summary>
		/// Holds one remaining balance per borrow entry, index for index: 0 for "-" at index 0,
		/// then one amount per advance row. aRemain[borrow.SelectedIndex] is therefore the chosen
		/// advance's balance.
		/// </summary>
		private ArrayList aRemain = new ArrayList();

		public FormVCPay12_Items()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.head = new System.Windows.Forms.Label();
			this.item = new System.Windows.Forms.TextBox();
			this.amount1 = new System.Windows.Forms.TextBox();
			this.amount2 = new System.Windows.Forms.TextBox();
			this.nvc = new System.Windows.Forms.TextBox();
			this.reserv = new System.Windows.Forms.CheckBox();
			this.borrow = new System.Windows.Forms.ComboBox();
			this.borrow_amt = new System.Windows.Forms.TextBox();
			this.pay_name = new System.Windows.Forms.TextBox();
			this.remark = new System.Windows.Forms.TextBox();
			this.paid_id = new System.Windows.Forms.ComboBox();
			this.acc_no = new System.Windows.Forms.ComboBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			System.Drawing.Font oFont = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.head.Font = oFont;
			this.head.Location = new System.Drawing.Point(8, 8);
			this.head.Size = new System.Drawing.Size(600, 64);
			string[] aCaption = { "รายการ", "จำนวนเงิน", "จำนวนเงินที่ขอเบิก", "ใบสำคัญ", "สำรองจ่ายแล้ว",
				"หักล้างใบยืมเงิน", "จำนวนที่หักล้าง", "ชื่อผู้รับเงิน", "หมายเหตุ", "หมวดรายจ่าย", "เลขที่บัญชี GL" };
			Control[] aInput = { item, amount1, amount2, nvc, reserv, borrow, borrow_amt, pay_name, remark, paid_id, acc_no };
			int[] aWidth = { 440, 144, 144, 64, 32, 440, 144, 440, 440, 440, 440 };
			for (int i = 0; i < aInput.Length; i++)
			{
				Label l = new System.Windows.Forms.Label();
				l.Font = oFont;
				l.Location = new System.Drawing.Point(8, 80 + i * 40);
				l.Size = new System.Drawing.Size(152, 32);
				l.Text = aCaption[i];
				l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.Controls.Add(l);
				aInput[i].Font = oFont;
				aInput[i].Location = new System.Drawing.Point(168, 80 + i * 40);
				aInput[i].Size = new System.Drawing.Size(aWidth[i], 37);
				aInput[i].TabIndex = i;
				this.Controls.Add(aInput[i]);
			}
			this.item.MaxLength = 250;
			this.pay_name.MaxLength = 100;
			this.remark.MaxLength = 250;
			this.amount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.amount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nvc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.borrow_amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.borrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.paid_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acc_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(168, 528);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 11;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(464, 528);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 12;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormVCPay12_Items
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 568);
			this.Controls.Add(this.head);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormVCPay12_Items";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "แก้ไขรายการขอเบิก";
			this.ResumeLayout(false);
		}
		#endregion

		public void setUserData(string uid, string uname, string uright, string udep, string utype)
		{
			cUserId = uid; cUserName = uname; cUserRight = uright; cUserDep = udep; cUserType = utype;
		}

		/// <summary>The activity and expense group of the request; a full 12-character activity
		/// limits the expense groups to those of the group's first 2 characters.</summary>
		public void setFilterDatas(string cA, string cB)
		{
			cAct_Id = cA; cPaidGroup = cB;
		}

		/// <summary>data1: the line's column texts (0 ลำดับ ... 12 สถานะ); data2: [เลขที่ตัดยอด, กิจกรรม].</summary>
		public void setDatas(ArrayList data1, ArrayList data2)
		{
			LoadLists();
			head.Text = "เลขที่ตัดยอด " + data2[0].ToString() + "\nกิจกรรม " + data2[1].ToString();
			item.Text = data1[1].ToString();
			amount1.Text = data1[2].ToString();
			amount2.Text = data1[3].ToString();
			nvc.Text = data1[4].ToString();
			// Any text other than "-" in the reserve column counts as ticked.
			reserv.Checked = !data1[5].ToString().Trim().Equals("-");
			// The deduction column reads "advance no, -, amount": "A01, -, 500.00" selects A01 and
			// puts 500.00 in the box. "-" alone selects the "-" entry and gives 0.00.
			string[] cAdv = data1[6].ToString().Split(',');
			SelectCode(borrow, cAdv[0].Trim());
			borrow_amt.Text = cAdv.Length > 2 ? cAdv[2].Trim() : "0.00";
			pay_name.Text = data1[7].ToString();
			remark.Text = data1[8].ToString();
			// Only the id before the comma is matched. If the code is not in the list, nothing is
			// selected, and ok_Click then refuses the line.
			SelectCode(paid_id, data1[10].ToString().Split(',')[0].Trim());
			SelectCode(acc_no, data1[11].ToString().Split(',')[0].Trim());
		}

		public ArrayList getResult()
		{
			return aDataRet;
		}

		private void LoadLists()
		{
			DB_MIS1 db1 = new DB_MIS1();
			wr_GenSQLStatement GEN = new wr_GenSQLStatement();
			// With a 12-character activity, the expense groups are narrowed by a LIKE pattern made
			// from the group's first 2 characters, e.g. group "0512" gives "05%".
			if (cAct_Id.Trim().Length == 12 && cPaidGroup.Trim().Length >= 2)
			{
				GEN.AddStatement("select PGI_ID,PGI_Name from mis.Paid_GItem where ChkItem='1' and PGI_ID like @01 order by PGI_ID");
				GEN.AddParameter(cPaidGroup.Substring(0, 2) + "%");
			}
			else
			{
				GEN.AddStatement("select PGI_ID,PGI_Name from mis.Paid_GItem where ChkItem='1' order by PGI_ID");
			}
			AddItems(paid_id, db1.DataSetSelect(GEN.Serialization()), null);
			AddItems(acc_no, db1.DataSetSelect("select Account_No,Account_Name from mis.gf_Account order by Account_No"), null);
			borrow.Items.Add("-");
			aRemain.Add(0d);
			// Advances marked x or X are left out, and so is any advance whose paid amount minus
			// the three returned amounts is 0 or less. That remainder is the third column kept in
			// aRemain.
			AddItems(borrow, db1.DataSetSelect("select Advance_No,Advance_Name,Paid_Amount-Ret1_Amount-Ret2_Amount-Ret3_Amount as Remain_Amt " +
				"from mis.VCAdvance1_Head where Chk not in ('x','X') and Paid_Amount-Ret1_Amount-Ret2_Amount-Ret3_Amount>0 order by Advance_No"), aRemain);
		}

		/// <summary>Adds "id, name" lines; aAmount, when given, takes each row's third column.</summary>
		private void AddItems(ComboBox oList, DataSet ds, ArrayList aAmount)
		{
			// With no table, the list keeps only the entries it already had.
			if (ds.Tables.Count <= 0)
			{
				return;
			}
			foreach (DataRow r in ds.Tables[0].Rows)
			{
				oList.Items.Add(r[0].ToString().Trim() + ", " + r[1].ToString().Trim());
				if (aAmount != null)
				{
					aAmount.Add(new Val(r[2].ToString()).getDouble());
				}
			}
		}

		private void SelectCode(ComboBox oList, string cCode)
		{
			for (int i = 0; i < oList.Items.Count; i++)
			{
				// The loop does not stop at a match, so when several entries share a code, the
				// last one stays selected.
				if (oList.Items[i].ToString().Split(',')[0].Trim().Equals(cCode))
				{
					oList.SelectedIndex = i;
				}
			}
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			Val v = new Val();
			double nAmt2 = v.getDouble(amount2.Text), nAdv = v.getDouble(borrow_amt.Text);
			// Required: a description, a requested amount above 0, and a selection in all three
			// lists. borrow lacks a selection only when setDatas found no matching code.
			if (item.Text.Trim().Length <= 0 || nAmt2 <= 0 || paid_id.SelectedIndex < 0 || acc_no.SelectedIndex < 0 || borrow.SelectedIndex < 0)
			{
				new ErrorBox().InputDataEmpty(this);
				return;
			}
			// With an advance chosen, the deduction must be above 0 and within both the requested
			// amount and the advance's balance: a request of 800 with a balance of 500 refuses a
			// deduction of 600.
			if (borrow.SelectedIndex > 0 && (nAdv <= 0 || nAdv > nAmt2 || nAdv > (double)aRemain[borrow.SelectedIndex]))
			{
				new ErrorBox(this, "จำนวนที่หักล้างต้องไม่เกินจำนวนเงินที่ขอเบิกและยอดคงเหลือของใบยืมเงิน");
				return;
			}
			aDataRet.Clear();
			aDataRet.Add(item.Text.Trim());
			aDataRet.Add(amount1.Text);
			aDataRet.Add(amount2.Text);
			aDataRet.Add(nvc.Text);
			aDataRet.Add(reserv.Checked ? "สำรองจ่าย" : "-");
			// Uses the same "advance no, -, amount" form that setDatas splits, or "-" when no
			// advance is chosen.
			aDataRet.Add(borrow.SelectedIndex > 0 ? borrow.Text.Split(',')[0].Trim() + ", -, " + nAdv.ToString("0.00") : "-");
			aDataRet.Add(pay_name.Text.Trim());
			aDataRet.Add(remark.Text.Trim().Length > 0 ? remark.Text.Trim() : "-");
			aDataRet.Add(paid_id.Text);
			aDataRet.Add(acc_no.Text);
			Close();
		}
	}
}
