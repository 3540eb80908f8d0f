/*
 * Splits one amount into two positive parts. setDatas stores the total and shows it.
 * amount1_TextChanged keeps the read-only second box at the total minus the first box. ok_Click
 * checks the first part and stores both parts before closing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MiriZa;

namespace TORVIVAN
{
	/// <summary>
	/// Splits one line's amount in two: getResult() gives [first part, second part] (doubles that add
	/// up to the amount) after ตกลง, an empty list otherwise.
	/// </summary>
	public class FormVCPay12_IList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label item;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox amount1;
		private System.Windows.Forms.TextBox amount2;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private ArrayList aDataRet = new ArrayList();
		private double nAmount = 0;

		public FormVCPay12_IList()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.item = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.amount1 = new System.Windows.Forms.TextBox();
			this.amount2 = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			System.Drawing.Font oFont = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.item.Font = oFont;
			this.item.Location = new System.Drawing.Point(8, 8);
			this.item.Size = new System.Drawing.Size(416, 64);
			Label[] aLabel = { label1, label2 };
			TextBox[] aText = { amount1, amount2 };
			string[] aCaption = { "รายการที่ 1", "รายการที่ 2" };
			for (int i = 0; i < 2; i++)
			{
				aLabel[i].Font = oFont;
				aLabel[i].Location = new System.Drawing.Point(8, 80 + i * 40);
				aLabel[i].Size = new System.Drawing.Size(136, 32);
				aLabel[i].Text = aCaption[i];
				aLabel[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				aText[i].Font = oFont;
				aText[i].Location = new System.Drawing.Point(152, 80 + i * 40);
				aText[i].Size = new System.Drawing.Size(144, 37);
				aText[i].TabIndex = i;
				aText[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.Controls.Add(aLabel[i]);
				this.Controls.Add(aText[i]);
			}
			this.amount1.TextChanged += new System.EventHandler(this.amount1_TextChanged);
			this.amount2.ReadOnly = true;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(96, 168);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 2;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(248, 168);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 3;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormVCPay12_IList
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(432, 208);
			this.Controls.Add(this.item);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormVCPay12_IList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "แยกรายการ";
			this.ResumeLayout(false);
		}
		#endregion

		public void setDatas(string cItem, double nAmt)
		{
			// Must be set before amount1.Text below, because that assignment raises
			// amount1_TextChanged, which reads nAmount; the second box then starts at 0.00.
			nAmount = nAmt;
			item.Text = cItem + "\nจำนวนเงิน " + nAmt.ToString("#,##0.00");
			amount1.Text = nAmt.ToString("0.00");
		}

		public ArrayList getResult()
		{
			return aDataRet;
		}

		private void amount1_TextChanged(object sender, System.EventArgs e)
		{
			amount2.Text = (nAmount - new Val(amount1.Text).getDouble()).ToString("#,##0.00");
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			double n1 = new Val(amount1.Text).getDouble();
			// The first part must lie strictly between 0 and the total, so both parts stay
			// positive: for a total of 1,000.00, 300 gives [300, 700], while 0 or 1,000 is
			// refused.
			if (n1 <= 0 || n1 >= nAmount)
			{
				new ErrorBox(this, "จำนวนเงินของแต่ละรายการต้องมากกว่า 0");
				return;
			}
			aDataRet.Clear();
			aDataRet.Add(n1);
			aDataRet.Add(Math.Round(nAmount - n1, 2));
			Close();
		}
	}
}
