/*
 * Dialog that collects one spending line: a category from a fixed list of nine, a positive amount
 * and a detail text. A valid OK appends four values to aDatasRet and closes the form. The caller
 * reads getResult after closing, and an empty list means it was cancelled or never validated.
 */
namespace TORVIVAN
{
	using System ; 
	using System.Drawing ; 
	using System.Collections ; 
	using System.ComponentModel ; 
	using System.Windows.Forms ; 
	using MiriZa;

	/// <summary>
	/// Summary description for FormBProject15.
	/// </summary>
	#region "TORVIVAN.FormBProject15"
	public class FormBProject15 : System.Windows.Forms.Form
	{
		#region "variable"
		#region "private variable"
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.ComboBox PaidGroup_id;
		private System.Windows.Forms.TextBox Budget_amount;
		private System.Windows.Forms.RichTextBox Detail;
		#endregion // "private variable"

		#region "data member and data set"
		/// <summary>
		/// After a valid OK it holds, in order: the category text, the amount as a double, the
		/// plain detail text and the detail as RTF.
		/// </summary>
		private System.Collections.ArrayList aDatasRet;
		#endregion // "data member and data set"
		
		/// Required designer variable.
		private System.ComponentModel.Container components = null;
		#endregion // "variable"
		#region "constructor"
		public FormBProject15()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			aDatasRet = new System.Collections.ArrayList() ;
		}
		#endregion // "constructor"
		#region "dispose when close form"
		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion  // "dispose when close form"
		#region "load and init component data"
		private void InitializeComponent()
		{
			this.label10 = new System.Windows.Forms.Label();
			this.PaidGroup_id = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Budget_amount = new System.Windows.Forms.TextBox();
			this.Detail = new System.Windows.Forms.RichTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cancel = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label10.Location = new System.Drawing.Point(8, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(88, 32);
			this.label10.TabIndex = 232;
			this.label10.Text = "หมวดเงิน";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PaidGroup_id
			// 
			this.PaidGroup_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.PaidGroup_id.Location = new System.Drawing.Point(96, 8);
			this.PaidGroup_id.Name = "PaidGroup_id";
			this.PaidGroup_id.Size = new System.Drawing.Size(192, 37);
			this.PaidGroup_id.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.Location = new System.Drawing.Point(304, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 32);
			this.label1.TabIndex = 234;
			this.label1.Text = "จำนวนเงิน";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Budget_amount
			// 
			this.Budget_amount.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Budget_amount.Location = new System.Drawing.Point(440, 8);
			this.Budget_amount.MaxLength = 18;
			this.Budget_amount.Name = "Budget_amount";
			this.Budget_amount.Size = new System.Drawing.Size(120, 37);
			this.Budget_amount.TabIndex = 1;
			this.Budget_amount.Text = "";
			// 
			// Detail
			// 
			this.Detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Detail.Location = new System.Drawing.Point(8, 88);
			this.Detail.MaxLength = 2048;
			this.Detail.Name = "Detail";
			this.Detail.Size = new System.Drawing.Size(568, 104);
			this.Detail.TabIndex = 2;
			this.Detail.Text = "";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label2.Location = new System.Drawing.Point(16, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 32);
			this.label2.TabIndex = 236;
			this.label2.Text = "รายละเอียดการใช้จ่าย";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cancel
			// 
			this.cancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)),((System.Byte)(192)),((System.Byte)(255)));
			this.cancel.Location = new System.Drawing.Point(356, 200);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(80, 32);
			this.cancel.TabIndex = 4;
			this.cancel.Text = "ยกเลิก";
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// ok
			// 
			this.ok.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)),((System.Byte)(192)),((System.Byte)(255)));
			this.ok.Location = new System.Drawing.Point(148, 200);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 3;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// FormBProject15
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 30);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(192)));
			this.ClientSize = new System.Drawing.Size(584, 238);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Detail);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Budget_amount);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.PaidGroup_id);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Name = "FormBProject15";
			this.Text = "ฟ";
			this.Load += new System.EventHandler(this.FormBProject15_Load);
			this.ResumeLayout(false);
		}
		#endregion  // "load and init component data"
		#region "load form data"
		private void FormBProject15_Load(object sender, System.EventArgs e)
		{
			LoadData();
		}
		#region "LoadData"
		/// <summary>
		/// Each entry is "N, label". The combo box keeps its default editable style, so typed text
		/// is accepted too, and CheckValid only checks that it is not empty.
		/// </summary>
		private void LoadData()
		{
			PaidGroup_id.Items.Clear();
			PaidGroup_id.Items.Add("1, เงินเดือน");
			PaidGroup_id.Items.Add("2, ค่าจ้างชั่วคราว");
			PaidGroup_id.Items.Add("3, ค่าตอบแทน");
			PaidGroup_id.Items.Add("4, ค่าใช้สอย");
			PaidGroup_id.Items.Add("5, ค่าวัสดุ");
			PaidGroup_id.Items.Add("6, ค่าครุภัณฑ์");
			PaidGroup_id.Items.Add("7, ค่าสิ่งก่อสร้าง");
			PaidGroup_id.Items.Add("8, เงินอุดหนุน");
			PaidGroup_id.Items.Add("9, รายจ่ายอื่น");
		}
		#endregion
		#endregion
		#region "getter setter public subrutine"
		#region "getResult"
		public System.Collections.ArrayList getResult()
		{
			return aDatasRet;
		}
		#endregion
		#endregion // "getter setter public subrutine"
		#region "other subrutines"
		#region "CheckValid"
		/// <summary>
		/// Fails on an empty category, on a detail of one character or less after trimming, or on
		/// an amount of zero or less as parsed by Val.getDouble.
		/// </summary>
		private bool CheckValid()
		{
			bool lRet = true;
			double nDouble = new Val(Budget_amount.Text).getDouble();
			if (PaidGroup_id.Text.Trim().Length < 1)
			{
				lRet = false;
				return lRet;
			}
			if (!(Detail.Text.Trim().Length > 1))
			{
				lRet = false;
				return lRet;
			}
			if (nDouble <= 0)
			{
				lRet = false;
				return lRet;
			}
			return lRet;
		}
		#endregion
		#endregion
		#region "eventhandle when COmponent are events"
		#region "ok_Click"
		private void ok_Click(object sender, System.EventArgs e)
		{	
			if (CheckValid())
			{
				aDatasRet.Add(PaidGroup_id.Text.Trim());
				// The amount is parsed again from the trimmed text rather than reused from
				// CheckValid.
				aDatasRet.Add(new Val(Budget_amount.Text.Trim()).getDouble());
				aDatasRet.Add(Detail.Text.Trim());
				aDatasRet.Add(Detail.Rtf);
				Close();
			}
			else
			{
				// On invalid input the form stays open and the list stays unchanged.
				new ErrorBox().InputDataEmpty(this);
			}
		}
		#endregion 	//"ok_Click"

		#region "cancel_Click"
		/// <summary>
		/// Closes without adding anything, so getResult returns an empty list.
		/// </summary>
		private void cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion
		#endregion
	}
	#endregion  // "TORVIVAN.FormBProject15"
}
